/*
 * Lists categories in a grid filtered by the text box and edits the selected one in the right-hand
 * panel. Typing restarts a 500 ms timer whose tick calls LoadData, which rebinds the grid from
 * KategorieRepository and fills the edit fields from the current row. The fields _isNew and
 * _keyValue carry the edit state between the handlers: Neu sets new mode, selecting a row leaves
 * it, and Speichern and Löschen act on the stored key. Users who are not admins can browse but not
 * change data.
 */
using System;
using System.Windows.Forms;
using Wellavik.Data;
using Wellavik.Data.Entity;
using Wellavik.Data.Repository;
using Wellavik.Kontrol;

namespace Wellavik.Forms
{
    public partial class FormKategorie : Form
    {
        # region Constant
        /// <summary>
        /// Table and key column names passed to DBGeneralRepository.GetNewKey when a new category
        /// is saved.
        /// </summary>
        const string tableName = "Kategorie";
        const string columnKeyName = "KategorieId";
        # endregion Constant

        # region private fild veriabels
        /// <summary>
        /// True after Neu until a grid selection calls CellChange; decides between Added and
        /// Modified and whether FillEditControl reads from the repository.
        /// </summary>
        private bool _isNew = false;
        /// <summary>
        /// -99 means no row is selected, -1 is a pending new record before saving, any other value
        /// is the selected row's key; save and delete return early on -99 or 0.
        /// </summary>
        private int _keyValue = -99;
        # endregion private fild veriabels

        # region Constructor
        public FormKategorie()
        {
            InitializeComponent();
        }
        # endregion Constructor

        # region Data Actions
        void LoadData()
        {
            try
            {
                // Stopping the timer makes each tick a single reload, and a manual refresh also
                // cancels a pending filter reload.
                MyFilterTimer.Stop();
                _keyValue = -99;

                // The grid's current cell is backed up before the rebind and restored after it.
                DgvList.BackupCurrentCell();
                DgvList.DataSource = KategorieRepository.GetAll(TxtFilter.Text.Trim());
                DgvList.RestoreCurrentCell();

                // Loads the editor for whatever row is current after the rebind.
                FillEditControl(DgvList.GetKeyValue());
            }
            catch
            {
                // Rethrows to the calling handler, which shows the message.
                throw;
            }
        }
        # endregion Data Actions

        # region Form Actions and Events

        private void FormKategorie_Load(object sender, EventArgs e)
        {
            try
            {
                Kontrol.Settings.ControlSettingLoad(sender, e);

                InitButton();

                // Editing stays off until a row is selected or Neu is pressed.
                PanEdit.Enabled = false;

                // Columns are set up from a first fetch; LoadData is not called here.
                DgvList.InitColumns(KategorieRepository.GetAll(TxtFilter.Text.Trim()));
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
                // Stop then Start resets the countdown, so a burst of keystrokes causes one reload
                // 500 ms after the last one.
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
                _isNew = true;
                // -1 passes the early-return checks in save, where GetNewKey replaces it.
                _keyValue = -1;

                TxtKategorieName.Text = "";
                TxtKategorieNameKurz.Text = "";
                TxtMinAlter.Text = "";
                TxtMaxAlter.Text = "";
                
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
                    // A new record gets its key only at save time.
                    _keyValue = DBGeneralRepository.GetNewKey(columnKeyName, tableName);
                }

                // Missing key or empty name fields end the save silently.
                if (_keyValue == -99) { return; }
                if(_keyValue == 0) { return; }

                if(TxtKategorieName.Text.Trim().Length == 0) { return; }
                if (TxtKategorieNameKurz.Text.Trim().Length == 0) { return; }

                Kategorie kategorie = new Kategorie()
                { 
                    KategorieId = _keyValue,
                    KategorieName = TxtKategorieName.Text,
                    KategorieNameKurz = TxtKategorieNameKurz.Text,
                    // int.Parse throws on an empty or non-numeric age; the catch below shows it
                    // and nothing is saved.
                    MinAlter = int.Parse(TxtMinAlter.Text),
                    MaxAlter = int.Parse(TxtMaxAlter.Text)
                };

                // The state tells KategorieRepository.Save whether to insert or update.
                if (_isNew) { kategorie.State = Data.Entity.Base.DataActions.Added; }
                else { kategorie.State = Data.Entity.Base.DataActions.Modified; }

                KategorieRepository.Save(kategorie);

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

                // A pending new record has nothing stored, so only existing rows are deleted.
                if (!_isNew)
                {
                    // A category that an award limit uses stays in place with no message.
                    if(!KategorieRepository.UsedCheck(_keyValue))
                    {
                        // Only the key and the Deleted state are needed to remove the row.
                        Kategorie kategorie = new Kategorie() { 
                            KategorieId = _keyValue,
                            State = Data.Entity.Base.DataActions.Deleted
                        };

                        KategorieRepository.Save(kategorie);

                        LoadData();
                    }
                }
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
                // Clicking the row already loaded, for example key 5 while _keyValue is 5, leaves
                // the edit fields as they are.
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
                int keyValue;
                keyValue = DgvList.GetKeyValue();
                Console.WriteLine("neue selektion {0}", keyValue);
                // Any selection leaves new mode, so the editor shows the stored record.
                _isNew = false;
                FillEditControl(keyValue);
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
                // Unlike CellClick, this reloads the editor on every selection change.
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
                // Fields are cleared first so a -99 key or a missing record leaves them empty.
                _keyValue = keyValue;
                PanEdit.Enabled = false;
                TxtKategorieName.Text = "";
                TxtKategorieNameKurz.Text = "";
                TxtMinAlter.Text = "";
                TxtMaxAlter.Text = "";
                // With no selection the panel stays disabled.
                if (keyValue == -99) return;
                PanEdit.Enabled = true;

                if (!_isNew) 
                { 
                    Kategorie kategorie = KategorieRepository.GetByKey(keyValue);
                    // A key with no record leaves empty but enabled fields.
                    if (kategorie != null)
                    {
                        TxtKategorieName.Text = kategorie.KategorieName;
                        TxtKategorieNameKurz.Text = kategorie.KategorieNameKurz;
                        TxtMinAlter.Text = kategorie.MinAlter.ToString();
                        TxtMaxAlter.Text = kategorie.MaxAlter.ToString();
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        private void FormKategorie_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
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
                // LoadData stops the timer, so it fires again only after more typing.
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
                // Non-admins keep refresh, filter and close; only the changing buttons are turned
                // off.
                if(!ConnectionConfigSingelton.Instance.IstAdmin)
                {
                    BtnNeu.Enabled = false;
                    BtnSpeichern.Enabled = false;
                    BtnLöschen.Enabled= false;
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
