/*
 * Lists groups in a filtered grid and edits the selected one in the right-hand panel: its name,
 * the ranking flag and the club. A grid selection runs through CellChange into FillEditControl,
 * which reloads the record by key and sets _keyValue, _vereinId and the club buttons. Typing in
 * the filter restarts a 500 ms timer whose tick calls LoadData, so the list is queried again only
 * after typing pauses. Save and delete write a Gruppe through GruppeRepository with a DataActions
 * state and then reload the list. _isNew and _keyValue together decide whether the record is added
 * or modified.
 */
using Wellavik.Data.Entity;
using Wellavik.Data.Repository;
using Wellavik.Kontrol;

namespace Wellavik.Forms
{
    public partial class FormGruppe : Form
    {
        /// <summary>
        /// Table and key column passed to GetNewKey when a new group is saved.
        /// </summary>
        const string _tableName = "Gruppe";
        const string _columnKeyName = "GruppeId";
        /// <summary>
        /// Set by Neu and cleared by CellChange. It chooses Added over Modified on save, skips
        /// loading a stored record in FillEditControl, and blocks delete and the members dialog.
        /// </summary>
        private bool _isNew = false;

        /// <summary>
        /// -99 means no record is shown, -1 a new record until save draws a real key.
        /// </summary>
        private int _keyValue = -99;
        /// <summary>
        /// 0 means the group has no club. The add and remove buttons are toggled from this value.
        /// </summary>
        private int _vereinId = -99;
        /// <summary>
        /// The active event, read on load; its stages fill CboStich.
        /// </summary>
        private Anlass? _anlass;

        public FormGruppe()
        {
            InitializeComponent();
        }

        private void LoadData()
        {
            // Exceptions are rethrown to the calling handler, which shows the message.
            try
            {
                // Stopping the timer here means a pending filter tick does not run a second
                // reload.
                MyFilterTimer.Stop();

                _keyValue = -99;
                // The current cell is saved before rebinding and restored after it, so the same
                // row stays selected. FillEditControl then loads whatever row was restored.
                DgvList.BackupCurrentCell();
                DgvList.DataSource = VereinGruppeRepository.GetAll(TxtFilter.Text.Trim());
                DgvList.RestoreCurrentCell();
                FillEditControl(DgvList.GetKeyValue());
            }
            catch
            {
                throw;
            }
        }

        private void FormGruppe_Load(object sender, EventArgs e)
        {
            try
            {
                Settings.ControlSettingLoad(sender, e);

                // Stays disabled until a row is selected or Neu is pressed.
                PanEdit.Enabled = false;

                _anlass = AnlassRepository.GetAktive();
                // The source is cleared before the members are set. With no active event the combo
                // stays empty, and the members button then returns early.
                CboStich.DataSource = null;
                CboStich.DisplayMember = "StichName";
                CboStich.ValueMember = "StichId";
                if (_anlass != null) CboStich.DataSource = AnlassStichRepository.GetAllSticheBy(_anlass.AnlassId);

                // Builds the grid columns from the same query that LoadData uses for the rows.
                DgvList.InitColumns(VereinGruppeRepository.GetAll(TxtFilter.Text.Trim()));
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
            }
        }

        private void BtnSchliesen_Click(object sender, EventArgs e) { Close(); }

        private void TxtFilter_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Stop followed by Start restarts the 500 ms interval. Typing three characters 200
                // ms apart reloads once, 500 ms after the last keystroke.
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
                _isNew = true;
                // -1 marks a record that is not yet saved. _vereinId 0 means no club, so add is
                // enabled and remove is disabled.
                _keyValue = -1;
                _vereinId = 0;

                TxtGruppeName.Text = "";
                ChkOhneRanglistenWertung.Checked = false;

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
                if (_isNew)
                {
                    // The key is drawn only at save time, so a Neu that is never saved uses no
                    // key.
                    _keyValue = DBGeneralRepository.GetNewKey(_columnKeyName, _tableName);
                }

                // Group 0 "Keine" is the seeded placeholder and is not saved over.
                if (_keyValue <= 0) return;
                // A name that is empty or only whitespace saves nothing and shows no message. The
                // name itself is stored untrimmed.
                if (TxtGruppeName.Text.Trim().Length == 0) return;

                // The flag is stored as 1 or 0, and FillEditControl reads any nonzero value as
                // checked.
                Gruppe _entity = new()
                {
                    GruppeId = _keyValue,
                    GruppeName = TxtGruppeName.Text,
                    VereinId = _vereinId,
                    OhneRanglistenWertung = ChkOhneRanglistenWertung.Checked ? 1 : 0
                };

                if (_isNew)
                    _entity.State = Data.Entity.Base.DataActions.Added;
                else
                    _entity.State = Data.Entity.Base.DataActions.Modified;

                GruppeRepository.Save(_entity);

                // Reloads the list so the saved group appears, and refills the panel from the
                // restored selection.
                LoadData();
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
            }
        }

        private void BtnLöschen_Click(object sender, EventArgs e)
        {
            try
            {
                // Covers -99 (no record shown), -1 (unsaved new record) and the placeholder 0.
                if (_keyValue <= 0) return;

                // Only a stored group without members is deleted; otherwise nothing happens.
                if (!_isNew && !GruppeRepository.UsedCheck(_keyValue))
                {
                    // A delete needs only the key and the Deleted state.
                    Gruppe _entity = new()
                    {
                        GruppeId = _keyValue,
                        State = Data.Entity.Base.DataActions.Deleted
                    };

                    GruppeRepository.Save(_entity);

                    LoadData();
                }
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
            }
        }

        private void DgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Reloads only when the clicked row has a different key, so clicking the shown row
                // again keeps unsaved edits.
                if (_keyValue != DgvList.GetKeyValue()) CellChange();
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
            }
        }

        private void CellChange()
        {
            try
            {
                // Selecting a row ends Neu mode, so the next save modifies the selected record.
                _isNew = false;
                FillEditControl(DgvList.GetKeyValue());
            }
            catch
            {
                throw;
            }
        }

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
        /// Clears the fields and disables the panel first. For -99 they stay that way. In Neu mode
        /// the panel is enabled but nothing is loaded. If GetByKey returns null, the fields stay
        /// blank and _vereinId stays 0.
        /// </summary>
        private void FillEditControl(int keyValue)
        {
            try
            {
                _keyValue = keyValue;

                PanEdit.Enabled = false;
                TxtGruppeName.Text = "";
                ChkOhneRanglistenWertung.Checked = false;

                if (keyValue == -99) return;

                PanEdit.Enabled = true;
                _vereinId = 0;

                if (!_isNew)
                {
                    Gruppe _item = GruppeRepository.GetByKey(keyValue);

                    if (_item != null)
                    {
                        TxtGruppeName.Text = _item.GruppeName;
                        ChkOhneRanglistenWertung.Checked = _item.OhneRanglistenWertung != 0;
                        _vereinId = _item.VereinId;
                    }
                    // The buttons show the club state: add only without a club, remove only with
                    // one.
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

        private void LoadVerein(int vereinId)
        {
            try
            {
                // -99 is the start value before any record or Neu, so no club is queried.
                if (vereinId == -99) return;
                Verein _item = VereinRepository.GetByKey(vereinId);

                // Two lines of text: the club name, then the postal code and the town.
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
                // The dialog receives the current club. A non-null Tag carries the chosen club id;
                // a null Tag keeps the current club.
                using (Dialog.FormDialogVerein frm = new(_vereinId))
                {
                    frm.ShowDialog();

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

        private void BtnGruppeSchütze_Click(object sender, EventArgs e)
        {
            try
            {
                // Members are put in only for a stored group and a stage of the active event.
                if (_isNew || _keyValue <= 0 || _anlass == null || CboStich.SelectedValue == null) return;

                // SelectedValue is the StichId, as set by ValueMember on load.
                using (Dialog.FormGruppeSchütze dialog = new(_keyValue, (int)CboStich.SelectedValue, _anlass.AnlassId, _vereinId))
                {
                    dialog.ShowDialog();
                }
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
                // Passes _keyValue as it is, so it can be -99 or -1 when no stored group is shown.
                Drucken.Drucken.GruppeDrucken(_keyValue);
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
            }
        }

        private void FormGruppe_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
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
                // LoadData stops the timer itself, so each pause in typing gives exactly one
                // reload.
                LoadData();
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
            }
        }
    }
}
