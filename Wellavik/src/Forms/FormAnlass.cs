/*
 * Lists events in a filterable grid and edits the selected one in a side panel, creating, saving
 * and deleting through AnlassRepository. Two fields carry the state: _keyValue holds the key shown
 * in the panel (-99 for no selection, -1 for an unsaved new event), and _isNew tells Save whether
 * to fetch a fresh key. Grid selection runs through CellChange into FillEditControl, which resets
 * the panel and reloads it from the repository. Every write ends with LoadData, which rebinds the
 * grid and refills the panel from the restored row. Event handlers catch exceptions and show their
 * message, and helpers rethrow to them.
 */
using System;
using System.Windows.Forms;
using Wellavik.Data;
using Wellavik.Data.Entity;
using Wellavik.Data.Repository;
using Wellavik.Dialog;
using Wellavik.Kontrol;

namespace Wellavik.Forms
{
    public partial class FormAnlass : Form
    {
        # region Constant
        /// <summary>
        /// Passed with columnKeyName to DBGeneralRepository.GetNewKey when a new event is saved.
        /// </summary>
        const string tableName = "Anlass";
        const string columnKeyName = "AnlassId";
        # endregion Constant

        # region private fild veriabels
        private bool _isNew = false;
        /// <summary>
        /// -99 marks no selection; BtnNeu sets -1, and Save replaces that with a fresh key while
        /// _isNew is set.
        /// </summary>
        private int _keyValue = -99;
        # endregion private fild veriabels

        # region Constructor
        public FormAnlass()
        {
            InitializeComponent();
        }
        # endregion Constructor

        # region Data Actions
        void LoadData()
        {
            try
            {
                // Stopping the timer here means a pending filter reload does not run again after a
                // button-driven reload.
                MyFilterTimer.Stop();
                // Reset before rebinding so no stale key remains while the grid rows are replaced.
                _keyValue = -99;

                // The current cell is backed up before the new data source replaces the rows and
                // restored afterwards, and the panel is then filled from the key of that restored
                // row.
                DgvList.BackupCurrentCell();
                DgvList.DataSource = AnlassRepository.GetAll(TxtFilter.Text.Trim());
                DgvList.RestoreCurrentCell();

                FillEditControl(DgvList.GetKeyValue());
            }
            catch
            {
                // Rethrown to the calling event handler, which shows the message.
                throw;
            }
        }
        # endregion Data Actions

        # region Form Actions and Events

        private void FormAnlass_Load(object sender, EventArgs e)
        {
            try
            {
                Kontrol.Settings.ControlSettingLoad(sender, e);

                InitButton();

                // The panel stays disabled until FillEditControl receives a key other than -99.
                PanEdit.Enabled = false;

                // Columns are set up from the same filtered query that LoadData binds.
                DgvList.InitColumns(AnlassRepository.GetAll(TxtFilter.Text.Trim()));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void BtnSchliesen_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TxtFilter_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Restarting the 500 ms timer on each keystroke delays the reload until typing
                // pauses: three keys 200 ms apart give one reload 500 ms after the last.
                MyFilterTimer.Stop();
                MyFilterTimer.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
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
                MessageBox.Show(ex.Message);
            }
        }

        private void BtnNeu_Click(object sender, EventArgs e)
        {
            try
            {
                // _isNew is cleared only in CellChange, so it stays set until the grid selection
                // changes.
                _isNew = true;
                _keyValue = -1;

                TxtAnlassJahr.Text = "";
                TxtAnlassBezeichnung.Text = "";
                LblAnzahlStich.Text = "";

                PanEdit.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void BtnSpeichern_Click(object sender, EventArgs e)
        {
            try
            {
                if (_isNew)
                {
                    _keyValue = DBGeneralRepository.GetNewKey(columnKeyName, tableName);
                }

                // Nothing is saved without a selected or fetched key.
                if (_keyValue == -99) { return; }
                if (_keyValue == 0) { return; }

                // A blank description returns silently without a message.
                if (TxtAnlassBezeichnung.Text.Trim().Length == 0) { return; }

                // int.Parse throws on an empty or non-numeric year, and the catch below shows that
                // message without saving.
                Anlass anlass = new Anlass()
                {
                    AnlassId = _keyValue,
                    AnlassJahr = int.Parse(TxtAnlassJahr.Text),
                    AnlassBezeichnung = TxtAnlassBezeichnung.Text
                };

                // Added keeps only the new event (the repository deletes all others) and stores it
                // as the active one.
                if (_isNew) { anlass.State = Data.Entity.Base.DataActions.Added; }
                else { anlass.State = Data.Entity.Base.DataActions.Modified; }

                AnlassRepository.Save(anlass);

                LoadData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void BtnLöschen_Click(object sender, EventArgs e)
        {
            try
            {
                if (_keyValue == -99) { return; }
                if (_keyValue == 0) { return; }

                // Deletion runs only for a stored event for which UsedCheck returns false; in
                // every other case the click does nothing.
                if (!_isNew)
                {
                    if (!AnlassRepository.UsedCheck(_keyValue))
                    {
                        Anlass anlass = new Anlass()
                        {
                            AnlassId = _keyValue,
                            State = Data.Entity.Base.DataActions.Deleted
                        };

                        AnlassRepository.Save(anlass);

                        LoadData();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void BtnStichEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // A new event has no key in the database yet, so its stages cannot be linked.
                if (_keyValue <= 0) { return; }

                // The dialog is modal, and the reload afterwards refreshes the Anzahl Stiche
                // label.
                using (FormAnlassStich dialog = new(_keyValue))
                {
                    dialog.ShowDialog();
                }

                LoadData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void DgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Clicking the row already shown leaves the panel alone, so unsaved edits there
                // are kept.
                if (_keyValue != DgvList.GetKeyValue())
                {
                    CellChange();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        void CellChange()
        {
            try
            {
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
                // Unlike the click handler this refills on every selection change, which also ends
                // new-entry mode.
                CellChange();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        void FillEditControl(int keyValue)
        {
            try
            {
                _keyValue = keyValue;
                // The panel is cleared and disabled first, so a key of -99 leaves it empty and
                // locked.
                PanEdit.Enabled = false;
                TxtAnlassJahr.Text = "";
                TxtAnlassBezeichnung.Text = "";
                LblAnzahlStich.Text = "";
                if (keyValue == -99) return;
                PanEdit.Enabled = true;

                // A new entry keeps the cleared fields; a stored key whose lookup returns null
                // leaves them empty but enabled.
                if (!_isNew)
                {
                    Anlass anlass = AnlassRepository.GetByKey(keyValue);
                    if (anlass != null)
                    {
                        TxtAnlassJahr.Text = anlass.AnlassJahr.ToString();
                        TxtAnlassBezeichnung.Text = anlass.AnlassBezeichnung;
                        LblAnzahlStich.Text = "Anzahl Stiche: " + AnlassStichRepository.CountStich(keyValue).ToString();
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        private void FormAnlass_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Pairs with ControlSettingLoad in FormAnlass_Load.
                Kontrol.Settings.ControlSettingSave(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void MyFilterTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                LoadData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        # endregion Form Actions and Events

        # region utilitys
        void InitButton()
        {
            try
            {
                // Without admin rights only Aktualisieren and Schliessen stay enabled.
                if (!ConnectionConfigSingelton.Instance.IstAdmin)
                {
                    BtnNeu.Enabled = false;
                    BtnSpeichern.Enabled = false;
                    BtnLöschen.Enabled = false;
                    BtnStichEdit.Enabled = false;
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion utilitys
    }
}
