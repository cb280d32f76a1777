using Wellavik.Data.Entity;
using Wellavik.Data.Repository;

namespace Wellavik.Dialog
{
    /// <summary>
    /// Dieses Objekt managt die Serien eines Stichs. Die Serien und ihre SortNr entstehen mit dem
    /// Stich; hier werden sie nur bearbeitet.
    /// </summary>
    public partial class FormStichSerie : Form
    {
        /// <summary>
        /// -99 means nothing is selected, a positive value is the edited series.
        /// </summary>
        int _keyValue = -99 ;
        int _stichId ;

        #region Constructor
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="stichId"></param>
        public FormStichSerie(int stichId)
        {
            InitializeComponent();
            _stichId = stichId;
        }

        /// <summary>
        /// Lädt alle Daten
        /// </summary>
        private void LoadData()
        {
            _keyValue = -99;
            DgvList.BackupCurrentCell();
            DgvList.DataSource = SerieRepository.GetByStichId(_stichId);
            DgvList.RestoreCurrentCell();
            FillEditControl(DgvList.GetKeyValue());
        }
        #endregion


        #region Handler Event Column

        /// <summary>
        /// Form wird geladen
        /// </summary>
        private void FormStichSerie_Load(object sender, EventArgs e)
        {
            try
            {
                Kontrol.Settings.ControlSettingLoad(sender, e);

                PanEdit.Enabled = false;

                DgvList.InitColumns(SerieRepository.GetByStichId(_stichId));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// schliesst die Form
        /// </summary>
        private void BtnSchliesen_Click(object sender, EventArgs e)
        {
            this.Close();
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

        private void BtnSpeichern_Click(object sender, EventArgs e)
        {
            try
            {
                if (_keyValue <= 0) return;

                // The stored row keeps its StichId and SortNr. int.Parse throws on an empty or
                // non-numeric field; the message is shown and nothing is saved.
                Serie entity = SerieRepository.GetByKey(_keyValue);
                entity.SerieBezeichnung = TxtSerieBezeichnung.Text;
                entity.AnzahlSchuss = int.Parse(CboAnzahlSchuss.Text);
                entity.MaxSchussPunkt = int.Parse(TxtMaxSchussPunkt.Text);
                entity.IstProbe = ChkIstProbe.Checked ? 1 : 0;
                entity.State = Data.Entity.Base.DataActions.Modified;

                SerieRepository.Save(entity);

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
        private void DgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (_keyValue != DgvList.GetKeyValue()) FillEditControl(DgvList.GetKeyValue());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Datagridview selection changed
        /// </summary>
        private void DgvList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                FillEditControl(DgvList.GetKeyValue());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Füllt die Controle mit den Daten.
        /// </summary>
        private void FillEditControl(int keyValue)
        {
            _keyValue = keyValue;
            PanEdit.Enabled = false;

            TxtSerieBezeichnung.Text = "";
            CboAnzahlSchuss.SelectedIndex = -1;
            TxtMaxSchussPunkt.Text = "0";
            ChkIstProbe.Checked = false;

            if (keyValue == -99) return ;

            PanEdit.Enabled = true;

            Serie? entity = SerieRepository.GetByKey(keyValue);
            if (entity != null)
            {
                TxtSerieBezeichnung.Text = entity.SerieBezeichnung;
                // A new stage's series have 0 shots, which is no item: the box stays empty.
                CboAnzahlSchuss.SelectedItem = entity.AnzahlSchuss.ToString();
                TxtMaxSchussPunkt.Text = entity.MaxSchussPunkt.ToString();
                ChkIstProbe.Checked = entity.IstProbe != 0;
            }
        }

        /// <summary>
        /// Form wird geschlossen
        /// </summary>
        private void FormStichSerie_FormClosing(object sender, FormClosingEventArgs e)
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
        #endregion
    }
}
