/*
 * Manages the limit records of one Stich in a list-and-edit dialog. The grid shows the rows for
 * _stichId, filtered by the filter text, and the right-hand panel edits the selected row with
 * three lookup combo boxes and a numeric result. Selecting a row goes through CellChange into
 * FillEditControl, which loads that row by key. Neu prepares an unsaved record, while Speichern
 * and Löschen build an entity with the Added or Deleted state, pass it to Save and reload the
 * grid. The fields _keyValue and _isNew carry the state between these handlers.
 */
using Wellavik.Data.Entity;
using Wellavik.Data.Entity.GridView;
using Wellavik.Data.Repository;

namespace Wellavik.Dialog
{
    /// <summary>
    /// Dieses Objekt managt die Auszeichnungslimiten.
    /// </summary>
    public partial class FormAuszeichnungslimite : Form
    {
        /// <summary>
        /// Set by Neu and cleared only in CellChange. While it is true, FillEditControl resets the
        /// controls without loading a row, and Speichern asks for a fresh key.
        /// </summary>
        bool _isNew = false ;
        /// <summary>
        /// Key of the row in the edit panel: -99 marks no selection, and -1 marks a new record
        /// whose key is assigned only when it is saved.
        /// </summary>
        int _keyValue = -99 ;
        int _stichId ;
        /// <summary>
        /// Table and key column names passed to GetNewKey to obtain the next key for a new record.
        /// </summary>
        const string tableName = "Auszeichnunglimite";
        const string columnKeyName = "AuszeichnunglimiteId";

        #region Constructor
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="stichId"></param>
        public FormAuszeichnungslimite(int stichId)
        {
            InitializeComponent();
            // Every grid query and every saved entity is tied to this Stich id.
            _stichId = stichId;
        }

        /// <summary>
        /// Lädt alle Daten
        /// </summary>
        private void LoadData()
        {
            // Errors are passed on so that each calling handler shows them in a message box.
            try
            {
                // Clearing the key first means the panel is rebuilt from whichever row the grid
                // selects after the rebind.
                _keyValue = -99;
                // The current cell is backed up and restored around the rebind so that the same
                // grid position stays selected when the filter or the data changes.
                DgvList.BackupCurrentCell();
                DgvList.DataSource = AuszeichnunglimiteViewRepository.GetBy(_stichId, TxtFilter.Text.Trim());
                DgvList.RestoreCurrentCell();
                FillEditControl(DgvList.GetKeyValue());
            }
            catch 
            {
                throw;
            }
        }
        #endregion


        #region Handler Event Column

        /// <summary>
        /// Form wird geladen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormAuszeichnungslimite_Load(object sender, EventArgs e)
        {
            try
            {
                Kontrol.Settings.ControlSettingLoad(sender, e);

                TxtResultat.Text = "0";

                // The data source is cleared before DisplayMember and ValueMember are set so that
                // the new list binds with these members. SelectedIndex 0 throws if a lookup
                // returns no rows, which ends in the message box below.
                CboKategorie.DataSource = null;
                CboKategorie.DisplayMember = "KategorieName";
                CboKategorie.ValueMember = "KategorieId";
                CboKategorie.DataSource = KategorieRepository.GetAll(null) ;
                CboKategorie.SelectedIndex = 0 ;

                CboAuszeichnung.DataSource = null;
                CboAuszeichnung.DisplayMember = "AuszeichnungName";
                CboAuszeichnung.ValueMember = "AuszeichnungId";
                CboAuszeichnung.DataSource = AuszeichnungRepository.GetAll(null);
                CboAuszeichnung.SelectedIndex = 0;


                CboWaffenTyp.DataSource = null;
                CboWaffenTyp.DisplayMember = "WaffenTypName";
                CboWaffenTyp.ValueMember = "WaffenTypId";
                CboWaffenTyp.DataSource = WaffenTypRepository.GetAll(null);
                CboWaffenTyp.SelectedIndex = 0;


                // The edit panel stays disabled until a row is selected or Neu is pressed.
                PanEdit.Enabled = false;

                // The grid columns are set up from the same filtered query that LoadData uses.
                DgvList.InitColumns(AuszeichnunglimiteViewRepository.GetBy(_stichId, TxtFilter.Text.Trim()));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// schliesst die Form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSchliesen_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void TxtFilter_TextChanged(object sender, EventArgs e)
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

        /// <summary>
        /// Neu Datensatz anlegen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnNeu_Click(object sender, EventArgs e)
        {
            try
            {
                _isNew = true; 
                // The value -1 passes FillEditControl's -99 test but fails the <= 0 checks, so
                // Löschen does nothing until the record is saved with a real key.
                _keyValue = -1 ;

                CboKategorie.SelectedIndex = 0;
                CboAuszeichnung.SelectedIndex = 0;
                CboWaffenTyp.SelectedIndex = 0;
                TxtResultat.Text = "0";

                PanEdit.Enabled = true ;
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
                if(_isNew)
                {
                    // For a new record the key is fetched here. For example, if GetNewKey returns
                    // 17, the entity is saved with id 17.
                    _keyValue = DBGeneralRepository.GetNewKey(columnKeyName, tableName);
                }

                // Without a selected row or a positive key there is nothing to save.
                if (_keyValue == -99) return;
                if (_keyValue <= 0) return;

                // int.Parse throws a FormatException if Resultat is not an integer, and a combo
                // box with no selected value throws as well. The catch below shows either message.
                var entity = new Auszeichnunglimite()
                {
                    State = Data.Entity.Base.DataActions.Added,
                    AuszeichnunglimiteId = _keyValue,
                    AuszeichnungId = int.Parse(CboAuszeichnung.SelectedValue.ToString()),
                    KategorieId = int.Parse(CboKategorie.SelectedValue.ToString()),
                    StichId = _stichId ,
                    WaffenTypId = int.Parse(CboWaffenTyp.SelectedValue.ToString()),
                    Resultat = int.Parse(TxtResultat.Text)
  };

                AuszeichnunglimiteViewRepository.Save(entity);

                // Reloading resets _keyValue to -99 and refills the panel from the row the grid
                // selects.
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
                // Only a row with a positive key can be deleted, so during Neu, with key -1,
                // nothing happens.
                if (_keyValue == -99) return;
                if (_keyValue <= 0) return;

                // The entity is built from the panel's current values and marked with the Deleted
                // state instead of Added.
                var entity = new Auszeichnunglimite()
                {
                    State = Data.Entity.Base.DataActions.Deleted,
                    AuszeichnunglimiteId = _keyValue,
                    AuszeichnungId = int.Parse(CboAuszeichnung.SelectedValue.ToString()),
                    KategorieId = int.Parse(CboKategorie.SelectedValue.ToString()),
                    StichId = _stichId,
                    WaffenTypId = int.Parse(CboWaffenTyp.SelectedValue.ToString()),
                    Resultat = int.Parse(TxtResultat.Text)
                };

                AuszeichnunglimiteViewRepository.Save(entity);
                LoadData();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


        }


        /// <summary>
        /// Status in der Datagridview ändert sich
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Only a click on a different row reloads the panel, so clicking the row already
                // being edited keeps its unsaved input.
                if (_keyValue != DgvList.GetKeyValue()) CellChange();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void CellChange()
        {
            try
            {
                int keyValue = DgvList.GetKeyValue(); 
                Console.WriteLine("neue selektion {0}", keyValue.ToString());
                // Choosing a row ends any pending new record, so FillEditControl loads the row
                // from the database.
                _isNew = false;

                FillEditControl(keyValue);
            }
            catch 
            {
                throw ;
            }
        }

        /// <summary>
        /// Datagridview selection changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Unlike a cell click, every selection change reloads the panel without comparing
                // keys.
                CellChange();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Füllt die Controle mit den Daten. 
        /// </summary>
        /// <param name="keyValue"></param>
        private void FillEditControl(int keyValue)
        {
            try
            {
                _keyValue = keyValue;
                // The panel is disabled and reset to defaults first, so with key -99 it stays on
                // the defaults and locked.
                PanEdit.Enabled = false;

                CboKategorie.SelectedIndex = 0;
                CboAuszeichnung.SelectedIndex = 0;
                CboWaffenTyp.SelectedIndex = 0;
                TxtResultat.Text = "0";

                if (keyValue == -99) return ;

                PanEdit.Enabled = true;

                if (!_isNew)
                {
                    // Existing rows are read by key. If none is found, the controls keep their
                    // defaults.
                    AuszeichnunglimiteView? entity = AuszeichnunglimiteViewRepository.GetById(keyValue);

                    if (entity != null)
                    {

                        CboKategorie.SelectedValue = entity.KategorieId ;
                        CboAuszeichnung.SelectedValue = entity.AuszeichnungId;
                        CboWaffenTyp.SelectedValue = entity.WaffenTypId;
                        TxtResultat.Text = entity.Resultat.ToString() ;
                        


                    }

                }
            }
            catch 
            {
                throw;
            }
        }

        /// <summary>
        /// Form wird geschlossen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormAuszeichnungslimite_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Stores the control settings that the Load handler restored with
                // ControlSettingLoad.
                Kontrol.Settings.ControlSettingSave(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
