/*
 * Edits shooter records in a master-detail form: a filtered grid of records on the left and an
 * edit panel on the right bound to one record at a time. _keyValue names the record in the edit
 * panel, with -99 meaning none, and _isNew marks an unsaved new record. _vereinId holds the chosen
 * club, with 0 meaning none. Grid selection goes through CellChange into FillEditControl, which
 * fills the controls from the repository and the club info through LoadVerein. Save, delete and
 * refresh all end in LoadData, which rebinds the grid and refills the panel for the restored
 * selection.
 */
using Wellavik.Data.Repository;
using Wellavik.Kontrol;

namespace Wellavik.Forms
{
    public partial class FormSchütze : Form
    {
        /// <summary>
        /// Table and key column passed to DBGeneralRepository.GetNewKey when a new record is saved.
        /// </summary>
        const string _tableName = "Schütze";
        const string _columnKeyName = "SchützeId";
        private bool _isNew = false;

        /// <summary>
        /// -99 means no record is loaded; Save, Delete and LoadVerein all test for this value.
        /// BtnNeu_Click uses -1 until a real key is fetched.
        /// </summary>
        private int _keyValue = -99;
        private int _vereinId = -99;

        public FormSchütze()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the grid for the current filter text while keeping the user's position. The key
        /// is reset first, so if no row is selected afterwards the panel falls back to the empty,
        /// disabled state.
        /// </summary>
        private void LoadData()
        {
            try
            {
                // Stopping here makes the debounce timer fire once per pause in typing, because
                // MyFilterTimer_Tick calls this method.
                MyFilterTimer.Stop();

                _keyValue = -99;
                // The backup and restore around the rebind keep the same row selected after
                // DataSource is replaced.
                DgvList.BackupCurrentCell();

                DgvList.DataSource = VereinSchützeRepository.GetAll(TxtFilter.Text.Trim());

                DgvList.RestoreCurrentCell();
                FillEditControl(DgvList.GetKeyValue());
            }
            catch
            {
                // Rethrows so the calling event handler shows the message.
                throw;
            }
        }

        private void FormSchütze_Load(object sender, EventArgs e)
        {
            try
            {
                // Restores stored control settings; FormSchütze_FormClosing saves them again.
                Settings.ControlSettingLoad(sender, e);

                // The panel stays disabled until a row is selected or Neu is pressed.
                PanEdit.Enabled = false;

                //COMBO's Laden
                CboJahrgang.Items.Clear();
                // Item "0" is the default birth year and parses to 0 on save. Then come years from
                // the current year minus 8 down to 1918, newest first; in year Y the second item
                // is Y-8.
                _ = CboJahrgang.Items.Add("0");
                for (int i = DateTime.Now.Year - 8; i >= 1918; i--)
                    _ = CboJahrgang.Items.Add(i.ToString());
                CboJahrgang.SelectedIndex = 0;

                CboAnrede.SelectedIndex = 0;


                //View-Daten laden
                DgvList.InitColumns(VereinSchützeRepository.GetAll(TxtFilter.Text.Trim()));

            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Closing raises FormClosing, which saves the settings.
        /// </summary>
        private void BtnSchliesen_Click(object sender, EventArgs e) { Close(); }

        private void TxtFilter_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Restarting on every keystroke delays the reload until 500 ms pass without
                // typing.
                MyFilterTimer.Stop();
                MyFilterTimer.Start();
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
            }

        }
        private void BtnAktualisieren_Click(object sender, EventArgs e)
        {
            try
            {
                LoadData();
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
            }
        }

        private void BtnNeu_Click(object sender, EventArgs e)
        {

            try
            {
                // -1 is only a marker that the key is not -99; BtnSpeichern_Click replaces it with
                // a real key.
                _isNew = true;
                _keyValue = -1;
                _vereinId = 0;

                CboJahrgang.SelectedIndex = 0;
                CboAnrede.SelectedIndex = 0;

                TxtLizenz.Text = "";
                TxtVorname.Text = "";
                TxtName.Text = "";
                TxtStrasse.Text = "";
                TxtStrassenNr.Text = "";
                TxtPLZ.Text = "";
                TxtOrt.Text = "";
                TxtTelefon.Text = "";
                TxtEMail.Text = "";
                TxtBankdaten.Text = "";
                TxtKomentar.Text = "";

                // The new record gets no club (_vereinId 0), so only the add-club button is
                // enabled.
                PanEdit.Enabled = true;
                LoadVerein(_vereinId);
                BtnVereinAdd.Enabled = _vereinId <= 0;
                BtnVereinRemove.Enabled = _vereinId > 0;

            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
            }
        }

        private void BtnSpeichern_Click(object sender, EventArgs e)
        {
            try
            {
                //Primary-Key laden im Falle eine Neuanlage
                if (_isNew)
                {
                    // A new record gets its key from the table here before any field is checked.
                    _keyValue = DBGeneralRepository.GetNewKey(_columnKeyName, _tableName);
                }

                //Ist ein Primary-Key vorhanden ?
                if (_keyValue == -99) return;

                // An empty first or last name ends the save with no message.
                if (TxtVorname.Text.Trim().Length == 0) return;
                if (TxtName.Text.Trim().Length == 0) return;

                // An empty PLZ is stored as 0. Any other non-numeric PLZ makes int.Parse throw,
                // and the catch below shows the error.
                Data.Entity.Schütze _entity = new()
                {
                    SchützeId = _keyValue,
                    Lizenz = TxtLizenz.Text,
                    Vorname = TxtVorname.Text,
                    Name = TxtName.Text,
                    VereinId = _vereinId,
                    Strasse = TxtStrasse.Text,
                    StrassenNr = TxtStrassenNr.Text,
                    Ort = TxtOrt.Text,
                    Telefon = TxtTelefon.Text,
                    EMail = TxtEMail.Text,
                    Bankdaten = TxtBankdaten.Text,
                    Komentar = TxtKomentar.Text,
                    Anrede = CboAnrede.Text,
                    PLZ = TxtPLZ.Text.Trim() == "" ? 0 : int.Parse(TxtPLZ.Text),
                    Jahrgang = int.Parse(CboJahrgang.SelectedItem.ToString())
                };

                // The State field tells SchützeRepository.Save whether to insert or update.
                if (_isNew)
                    _entity.State = Data.Entity.Base.DataActions.Added;
                else
                    _entity.State = Data.Entity.Base.DataActions.Modified;

                SchützeRepository.Save(_entity);

                // Reloads the grid so the saved record appears and the panel is refilled.
                LoadData();

            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Deletes the loaded record, but only if it is saved and not referenced elsewhere. A
        /// referenced record is left in place with no message.
        /// </summary>
        private void BtnLöschen_Click(object sender, EventArgs e)
        {
            try
            {
                //Ist ein Primary-Key vorhanden ?
                if (_keyValue == -99) return;
                if (_vereinId < 0) return;

                //Ist über diesne Datnesatz eine Referenz vorhanden ?
                if (!_isNew && !SchützeRepository.UsedCheck(_keyValue))
                {
                    // A delete only needs the key and the Deleted state; the other fields stay
                    // unset.
                    Data.Entity.Schütze _entity = new()
                    {
                        SchützeId = _keyValue,
                        State = Data.Entity.Base.DataActions.Deleted
                    };

                    SchützeRepository.Save(_entity);

                    LoadData();
                }
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reloads only when another row is clicked, so clicking the row already loaded does not
        /// overwrite unsaved edits.
        /// </summary>
        private void DgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (_keyValue != DgvList.GetKeyValue()) CellChange();
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Loads the grid's selected row into the panel. It clears _isNew first, so choosing any
        /// row ends new-record mode.
        /// </summary>
        private void CellChange()
        {
            try
            {
                //Neuen Key lesen
                int _newKeyValue = DgvList.GetKeyValue();

                Console.WriteLine("neue selektion {0}", _newKeyValue.ToString());

                //Edit-Daten lesen 
                _isNew = false;
                FillEditControl(_newKeyValue);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Unlike CellClick, this reloads on every selection change, including those caused by
        /// rebinding the grid.
        /// </summary>
        private void DgvList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                CellChange();
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Clears all fields and disables the panel, then refills and enables it for a valid key.
        /// For -99 it returns early with the panel empty and disabled.
        /// </summary>
        private void FillEditControl(int keyValue)
        {
            try
            {
                _keyValue = keyValue;

                PanEdit.Enabled = false;
                CboJahrgang.SelectedIndex = 0;
                CboAnrede.SelectedIndex = 0;
                TxtLizenz.Text = "";
                TxtVorname.Text = "";
                TxtName.Text = "";
                TxtStrasse.Text = "";
                TxtStrassenNr.Text = "";
                TxtPLZ.Text = "";
                TxtOrt.Text = "";
                TxtTelefon.Text = "";
                TxtEMail.Text = "";
                TxtBankdaten.Text = "";
                TxtKomentar.Text = "";

                if (keyValue == -99) return;

                PanEdit.Enabled = true;
                _vereinId = 0;

                // In new-record mode the panel is enabled but left empty, and the repository is
                // not read.
                if (!_isNew && keyValue != -99)
                {
                    Data.Entity.Schütze _item = SchützeRepository.GetByKey(keyValue);

                    // If no record exists for the key, the fields stay empty and _vereinId stays
                    // 0.
                    if (_item != null)
                    {
                        // Both club buttons are set again below from the loaded _vereinId.
                        BtnVereinAdd.Enabled = false;
                        BtnVereinRemove.Enabled = false;

                        CboJahrgang.SelectedItem = _item.Jahrgang.ToString();
                        CboAnrede.SelectedItem = _item.Anrede;
                        TxtLizenz.Text = _item.Lizenz;
                        TxtVorname.Text = _item.Vorname;
                        TxtName.Text = _item.Name;
                        TxtStrasse.Text = _item.Strasse;
                        TxtStrassenNr.Text = _item.StrassenNr;
                        TxtPLZ.Text = _item.PLZ.ToString();
                        TxtOrt.Text = _item.Ort;
                        TxtTelefon.Text = _item.Telefon;
                        TxtEMail.Text = _item.EMail;
                        TxtBankdaten.Text = _item.Bankdaten;
                        TxtKomentar.Text = _item.Komentar;

                        _vereinId = _item.VereinId;

                    }
                    // Exactly one club button is enabled: add when there is no club (0 or less),
                    // remove when one is set.
                    BtnVereinAdd.Enabled = _vereinId <= 0;
                    BtnVereinRemove.Enabled = _vereinId > 0;
                    LoadVerein(_vereinId);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Shows the club as name on one line and "PLZ Ort" on the next. For -99 it returns without
        /// touching TxtVereinInfo.
        /// </summary>
        private void LoadVerein(int vereinId)
        {
            try
            {
                if (vereinId == -99) return;
                Data.Entity.Verein _item = VereinRepository.GetByKey(vereinId);

                //Anzeigen der Daten
                TxtVereinInfo.Text = _item.VereinName + Environment.NewLine + _item.PLZ.ToString() + " " + _item.Ort;
            }
            catch
            {
                throw;
            }
        }
        private void BtnVereinRemove_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlinks the club in memory only; the change reaches the database on the next
                // save.
                _vereinId = 0;
                BtnVereinAdd.Enabled = _vereinId <= 0;
                BtnVereinRemove.Enabled = _vereinId > 0;
                LoadVerein(_vereinId);
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
            }
        }

        private void BtnVereinAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog gets the current club id. A non-null Tag afterwards is read as the
                // chosen club id, so a null Tag leaves _vereinId unchanged.
                using (Dialog.FormDialogVerein frm = new(_vereinId))
                {
                    frm.ShowDialog();

                    //Prüfung auf eine neuse OBJ-ID
                    if (frm.Tag != null) _vereinId = (int)frm.Tag;
                }

                BtnVereinAdd.Enabled = _vereinId <= 0;
                BtnVereinRemove.Enabled = _vereinId > 0;
                LoadVerein(_vereinId);
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
            }
        }

        private void BtnDrucken_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints using whatever _keyValue holds, which may be -99 or -1.
                Drucken.Drucken.SchützeDrucken(_keyValue);
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
            }
        }

        private void FormSchütze_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Saves control settings for FormSchütze_Load to restore next time.
                Settings.ControlSettingSave(sender, e);
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
            }
        }

        private void MyFilterTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Fires 500 ms after the last filter keystroke; LoadData stops the timer, so it
                // runs once.
                LoadData();
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
            }
        }
    }
}
