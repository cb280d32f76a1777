/*
 * A dialog that edits the membership of one group, fixed by the group, event, Stich and club ids
 * passed to the constructor. The left grid lists candidates from SchützeRepository, narrowed by
 * the filter text; the right grid lists the rows already in GruppeSchütze for this group. Adding
 * saves a new GruppeSchütze row and removing marks one deleted; both then call LoadData, which
 * requeries both grids and updates the count label and the leader checkbox. The AmLoad flag is
 * raised whenever code sets the checkbox, so only a user's click writes the leader flag to the
 * database.
 */
using System.ComponentModel;
using Wellavik.Data.Entity;
using Wellavik.Data.Repository;
using Wellavik.Kontrol;

namespace Wellavik.Dialog
{
    public class FormGruppeSchütze : Form
    {
        #region Member
        int _gruppeId;
        int _stichId;
        int _anlassId;
        int _vereinId;
        int _keyValue;
        /// <summary>
        /// Loaded once in the constructor; its GruppenGrösse is the member cap used by LoadText and
        /// AddSchütze.
        /// </summary>
        readonly Stich _stich;
        /// <summary>
        /// While true, ChkGruppenChef_CheckedChanged returns at once, so setting Checked from code
        /// does not call EditGruppeChef.
        /// </summary>
        bool AmLoad;
        const string tableName = "GruppeSchütze";
        /// <summary>
        /// Evaluates to "GruppeSchützeId" and is passed with tableName to
        /// DBGeneralRepository.GetNewKey when a member is added.
        /// </summary>
        const string columnKeyName = tableName + "Id";

        private IContainer components = null;
        private TableLayoutPanel TlpCommand;
        private Button BtnSchliesen;
        private Button BtnAktualisieren;
        private Panel PanFilter;
        private TextBox TxtFilter;
        private Label LblFilter;
        private Splitter splitter1;
        private Panel PanEdit;
        private Label LblSchütze;
        private Button BtnLöschen;
        private Button BtnHinzufügen;
        private MyDataGridView DgvSchützeInGruppe;
        private MyDataGridView DgvList;
        private Label LblGruppenGrösse;
        private CheckBox ChkGruppenChef;
        #endregion

        public FormGruppeSchütze(int gruppeId, int stichId, int anlassId, int vereinId)
        {
            InitializeComponent();
            _gruppeId = gruppeId;
            _stichId = stichId;
            _anlassId = anlassId;
            _vereinId = vereinId;
            // Runs before Load, so _stich is set before any grid is filled.
            _stich = StichRepository.GetByKey(_stichId);
        }

        #region local Methode's

        void LoadText()
        {
            try
            {
                // With three member rows and a GruppenGrösse of 4 this shows "3 / 4";
                // AllowUserToAddRows is false, so RowCount holds only real rows.
                LblGruppenGrösse.Text = DgvSchützeInGruppe.RowCount + " / " + _stich.GruppenGrösse;
            }
            catch
            {
                throw;
            }
        }

        void LoadData()
        {
            try
            {
                // Each grid's DataSource swap is bracketed by BackupCurrentCell and
                // RestoreCurrentCell.
                DgvList.BackupCurrentCell();
                DgvList.DataSource = SchützeRepository.GetAllByVereinId(TxtFilter.Text.Trim(), _vereinId, _stichId, _anlassId);
                DgvList.RestoreCurrentCell();
                DgvSchützeInGruppe.BackupCurrentCell();
                DgvSchützeInGruppe.DataSource = GruppeSchützeRepository.GetAll(_gruppeId, _anlassId, _stichId);
                DgvSchützeInGruppe.RestoreCurrentCell();
                LoadText();
                // The leader checkbox is usable only when the group has members. When the group is
                // empty it is cleared under AmLoad, so clearing it writes nothing.
                ChkGruppenChef.Enabled = DgvSchützeInGruppe.Rows.Count > 0;
                if (!ChkGruppenChef.Enabled)
                {
                    AmLoad = true;
                    ChkGruppenChef.Checked = false;
                    AmLoad = false;
                }
        }
            catch
            {
                throw;
            }
        }

        #endregion

        #region UI's Events

        /// <summary>
        /// Columns are built from a first query of each repository, and then LoadData fills both
        /// grids again. AmLoad is held true for the whole sequence and reset in finally, even if a
        /// query fails.
        /// </summary>
        private void FormGruppeSchütze_Load(object sender, EventArgs e)
        {
            try
            {
                Settings.ControlSettingLoad(sender, e);
                AmLoad = true;
                ChkGruppenChef.Enabled = false;
                DgvList.InitColumns(SchützeRepository.GetAllByVereinId(TxtFilter.Text.Trim(), _vereinId, _stichId, _anlassId));
                DgvSchützeInGruppe.InitColumns(GruppeSchützeRepository.GetAll(_gruppeId,_anlassId,_stichId));
                LoadData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                AmLoad = false;
            }

        }

        private void BtnSchliesen_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Every keystroke in the filter requeries both grids.
        /// </summary>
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
        /// Copies the key of the selected candidate into _keyValue; it is called on selection
        /// change, click and double-click.
        /// </summary>
        private void CellChange()
        {
            try
            {
                _keyValue = DgvList.GetKeyValue();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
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
                MessageBox.Show(ex.Message);
            }
        }

        private void DgvList_Click(object sender, EventArgs e)
        {
            try
            {
                CellChange();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// A double-click on a candidate adds that candidate to the group, just as the "&gt;"
        /// button does.
        /// </summary>
        private void DgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                CellChange();
                AddSchütze();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Looks up the member selected in the right grid by event, Stich and key, writes the bool
        /// as 1 or 0 and saves it with state Modified. Exceptions go to the caller,
        /// ChkGruppenChef_CheckedChanged, which shows them.
        /// </summary>
        private void EditGruppeChef(bool istGruppenChef)
        {
            try
            {
                using (GruppeSchütze gs = GruppeSchützeRepository.GetGruppeSchützeBy(_anlassId, _stichId, DgvSchützeInGruppe.GetKeyValue()))
                {
                    gs.IstGruppenChef = istGruppenChef ? 1 : 0;
                    gs.State = Data.Entity.Base.DataActions.Modified;
                    GruppeSchützeRepository.EditGruppenChef(gs);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Adds only while the group is below its size. With GruppenGrösse 4 and four rows, nothing
        /// is saved and no message is shown. The new row takes a key from GetNewKey and the
        /// candidate selected in DgvList, and starts as not leader.
        /// </summary>
        private void AddSchütze()
        {
            try
            {
                if (DgvSchützeInGruppe.RowCount < _stich.GruppenGrösse)
                {
                using (GruppeSchütze entity = new())
                {
                    entity.GruppeSchützeId = DBGeneralRepository.GetNewKey(columnKeyName, tableName);
                    entity.StichId = _stichId;
                    entity.GruppeId = _gruppeId;
                    entity.AnlassId = _anlassId;
                    entity.SchützeId = DgvList.GetKeyValue();
                    entity.IstGruppenChef = 0;
                    entity.State = Data.Entity.Base.DataActions.Added;
                    GruppeSchützeRepository.Save(entity);
                }
                LoadData();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Finds the selected member with the four-id lookup. If nothing is found, no delete is
        /// saved, but both grids are still reloaded.
        /// </summary>
        private void RemoveSchütze()
        {
            try
            {
                using (GruppeSchütze entity = GruppeSchützeRepository.GetGruppeSchützeBy(_gruppeId, _anlassId, _stichId, DgvSchützeInGruppe.GetKeyValue()))
                {
                    if (entity != null) 
                    {
                        entity.State = Data.Entity.Base.DataActions.Deleted;
                        GruppeSchützeRepository.Save(entity);
                }
            }
                LoadData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Double-clicking a member removes it, just as the "&lt;" button does.
        /// </summary>
        private void DgvSchützeInGruppe_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                RemoveSchütze();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void DgvSchützeInGruppe_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Mirrors the selected member's IstGruppenChef in the checkbox under AmLoad, so the
        /// mirroring is not saved back. If no entity is found, the checkbox keeps its previous
        /// state.
        /// </summary>
        private void DgvSchützeInGruppe_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                AmLoad = true;
                using (GruppeSchütze entity = GruppeSchützeRepository.GetGruppeSchützeBy(_anlassId, _stichId, DgvSchützeInGruppe.GetKeyValue()))
                {
                    if (entity != null)
                {
                    ChkGruppenChef.Checked = (entity.IstGruppenChef != 0);
                }
            }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                AmLoad = false;
            }

        }

        private void BtnLöschen_Click(object sender, EventArgs e)
        {
            try
            {
                RemoveSchütze(); 
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void BtnHinzufügen_Click(object sender, EventArgs e)
        {
            try
            {
                AddSchütze();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Stores the control settings through Settings.ControlSettingSave; a failure is shown and
        /// does not stop the form from closing.
        /// </summary>
        private void FormGruppeSchütze_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                Settings.ControlSettingSave(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Only a checkbox change made by the user, outside AmLoad, reaches EditGruppeChef.
        /// </summary>
        private void ChkGruppenChef_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (AmLoad) return;
                EditGruppeChef(ChkGruppenChef.Checked);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer component container before the base form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the candidate grid fills the left side beside a splitter, and the
        /// edit panel and command row are docked. All grid, button, checkbox, Load and FormClosing
        /// handlers used above are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormGruppeSchütze));
            TlpCommand = new TableLayoutPanel();
            BtnSchliesen = new Button();
            BtnAktualisieren = new Button();
            PanFilter = new Panel();
            TxtFilter = new TextBox();
            LblFilter = new Label();
            splitter1 = new Splitter();
            PanEdit = new Panel();
            LblGruppenGrösse = new Label();
            BtnLöschen = new Button();
            BtnHinzufügen = new Button();
            DgvSchützeInGruppe = new MyDataGridView();
            LblSchütze = new Label();
            DgvList = new MyDataGridView();
            ChkGruppenChef = new CheckBox();
            TlpCommand.SuspendLayout();
            PanFilter.SuspendLayout();
            PanEdit.SuspendLayout();
            ((ISupportInitialize)DgvSchützeInGruppe).BeginInit();
            ((ISupportInitialize)DgvList).BeginInit();
            SuspendLayout();
            // 
            // TlpCommand
            // 
            TlpCommand.ColumnCount = 3;
            TlpCommand.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 124F));
            TlpCommand.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            TlpCommand.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 124F));
            TlpCommand.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 22F));
            TlpCommand.Controls.Add(BtnSchliesen, 2, 0);
            TlpCommand.Controls.Add(BtnAktualisieren, 0, 0);
            TlpCommand.Dock = DockStyle.Bottom;
            TlpCommand.Location = new Point(0, 256);
            TlpCommand.Margin = new Padding(3, 4, 3, 4);
            TlpCommand.Name = "TlpCommand";
            TlpCommand.RowCount = 1;
            TlpCommand.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            TlpCommand.Size = new Size(673, 68);
            TlpCommand.TabIndex = 4;
            // 
            // BtnSchliesen
            // 
            BtnSchliesen.Location = new Point(552, 4);
            BtnSchliesen.Margin = new Padding(3, 4, 3, 4);
            BtnSchliesen.Name = "BtnSchliesen";
            BtnSchliesen.Size = new Size(117, 60);
            BtnSchliesen.TabIndex = 1;
            BtnSchliesen.Text = "Schliessen";
            BtnSchliesen.UseVisualStyleBackColor = true;
            BtnSchliesen.Click += new EventHandler(BtnSchliesen_Click);
            // 
            // BtnAktualisieren
            // 
            BtnAktualisieren.Location = new Point(3, 4);
            BtnAktualisieren.Margin = new Padding(3, 4, 3, 4);
            BtnAktualisieren.Name = "BtnAktualisieren";
            BtnAktualisieren.Size = new Size(117, 60);
            BtnAktualisieren.TabIndex = 0;
            BtnAktualisieren.Text = "Aktualisieren";
            BtnAktualisieren.UseVisualStyleBackColor = true;
            BtnAktualisieren.Click += new EventHandler(BtnAktualisieren_Click);
            // 
            // PanFilter
            // 
            PanFilter.Controls.Add(TxtFilter);
            PanFilter.Controls.Add(LblFilter);
            PanFilter.Dock = DockStyle.Top;
            PanFilter.Location = new Point(0, 0);
            PanFilter.Margin = new Padding(3, 4, 3, 4);
            PanFilter.Name = "PanFilter";
            PanFilter.Size = new Size(163, 48);
            PanFilter.TabIndex = 0;
            // 
            // TxtFilter
            // 
            TxtFilter.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TxtFilter.Location = new Point(54, 8);
            TxtFilter.Margin = new Padding(3, 4, 3, 4);
            TxtFilter.Name = "TxtFilter";
            TxtFilter.Size = new Size(101, 26);
            TxtFilter.TabIndex = 0;
            TxtFilter.TextChanged += new EventHandler(TxtFilter_TextChanged);
            // 
            // LblFilter
            // 
            LblFilter.AutoSize = true;
            LblFilter.Location = new Point(3, 11);
            LblFilter.Name = "LblFilter";
            LblFilter.Size = new Size(44, 20);
            LblFilter.TabIndex = 1;
            LblFilter.Text = "Filter";
            // 
            // splitter1
            // 
            splitter1.Dock = DockStyle.Left;
            splitter1.Location = new Point(163, 0);
            splitter1.Margin = new Padding(3, 4, 3, 4);
            splitter1.MinExtra = 100;
            splitter1.MinSize = 200;
            splitter1.Name = "splitter1";
            splitter1.Size = new Size(9, 256);
            splitter1.TabIndex = 2;
            splitter1.TabStop = false;
            // 
            // PanEdit
            // 
            PanEdit.Controls.Add(ChkGruppenChef);
            PanEdit.Controls.Add(LblGruppenGrösse);
            PanEdit.Controls.Add(BtnLöschen);
            PanEdit.Controls.Add(BtnHinzufügen);
            PanEdit.Controls.Add(DgvSchützeInGruppe);
            PanEdit.Controls.Add(LblSchütze);
            PanEdit.Dock = DockStyle.Left;
            PanEdit.Location = new Point(172, 0);
            PanEdit.Margin = new Padding(3, 4, 3, 4);
            PanEdit.Name = "PanEdit";
            PanEdit.Size = new Size(501, 256);
            PanEdit.TabIndex = 3;
            // 
            // LblGruppenGrösse
            // 
            LblGruppenGrösse.AutoSize = true;
            LblGruppenGrösse.Location = new Point(84, 48);
            LblGruppenGrösse.Name = "LblGruppenGrösse";
            LblGruppenGrösse.Size = new Size(39, 20);
            LblGruppenGrösse.TabIndex = 2;
            LblGruppenGrösse.Text = "0 / 0";
            // 
            // BtnLöschen
            // 
            BtnLöschen.Location = new Point(7, 72);
            BtnLöschen.Margin = new Padding(3, 4, 3, 4);
            BtnLöschen.Name = "BtnLöschen";
            BtnLöschen.Size = new Size(34, 38);
            BtnLöschen.TabIndex = 0;
            BtnLöschen.Text = "<";
            BtnLöschen.UseVisualStyleBackColor = true;
            BtnLöschen.Click += new EventHandler(BtnLöschen_Click);
            // 
            // BtnHinzufügen
            // 
            BtnHinzufügen.Location = new Point(47, 72);
            BtnHinzufügen.Margin = new Padding(3, 4, 3, 4);
            BtnHinzufügen.Name = "BtnHinzufügen";
            BtnHinzufügen.Size = new Size(34, 38);
            BtnHinzufügen.TabIndex = 1;
            BtnHinzufügen.Text = ">";
            BtnHinzufügen.UseVisualStyleBackColor = true;
            BtnHinzufügen.Click += new EventHandler(BtnHinzufügen_Click);
            // 
            // DgvSchützeInGruppe
            // 
            DgvSchützeInGruppe.AllowUserToAddRows = false;
            DgvSchützeInGruppe.AllowUserToDeleteRows = false;
            DgvSchützeInGruppe.AllowUserToResizeRows = false;
            DgvSchützeInGruppe.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            DgvSchützeInGruppe.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DgvSchützeInGruppe.IdColName = null;
            DgvSchützeInGruppe.Location = new Point(88, 72);
            DgvSchützeInGruppe.Margin = new Padding(3, 4, 3, 4);
            DgvSchützeInGruppe.MultiSelect = false;
            DgvSchützeInGruppe.Name = "DgvSchützeInGruppe";
            DgvSchützeInGruppe.RowHeadersVisible = false;
            DgvSchützeInGruppe.RowTemplate.Height = 24;
            DgvSchützeInGruppe.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DgvSchützeInGruppe.Size = new Size(410, 179);
            DgvSchützeInGruppe.TabIndex = 3;
            DgvSchützeInGruppe.CellClick += new DataGridViewCellEventHandler(DgvSchützeInGruppe_CellClick);
            DgvSchützeInGruppe.CellDoubleClick += new DataGridViewCellEventHandler(DgvSchützeInGruppe_CellDoubleClick);
            DgvSchützeInGruppe.SelectionChanged += new EventHandler(DgvSchützeInGruppe_SelectionChanged);
            // 
            // LblSchütze
            // 
            LblSchütze.AutoSize = true;
            LblSchütze.Dock = DockStyle.Top;
            LblSchütze.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LblSchütze.Location = new Point(0, 0);
            LblSchütze.Name = "LblSchütze";
            LblSchütze.Padding = new Padding(0, 6, 0, 6);
            LblSchütze.Size = new Size(166, 32);
            LblSchütze.TabIndex = 0;
            LblSchütze.Text = "Schütze bearbeiten";
            // 
            // DgvList
            // 
            DgvList.AllowUserToAddRows = false;
            DgvList.AllowUserToDeleteRows = false;
            DgvList.AllowUserToResizeRows = false;
            DgvList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DgvList.Dock = DockStyle.Fill;
            DgvList.IdColName = null;
            DgvList.Location = new Point(0, 48);
            DgvList.Margin = new Padding(3, 4, 3, 4);
            DgvList.MultiSelect = false;
            DgvList.Name = "DgvList";
            DgvList.RowHeadersVisible = false;
            DgvList.RowTemplate.Height = 24;
            DgvList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DgvList.Size = new Size(163, 208);
            DgvList.TabIndex = 1;
            DgvList.CellDoubleClick += new DataGridViewCellEventHandler(DgvList_CellDoubleClick);
            DgvList.SelectionChanged += new EventHandler(DgvList_SelectionChanged);
            DgvList.Click += new EventHandler(DgvList_Click);
            // 
            // ChkGruppenChef
            // 
            ChkGruppenChef.AutoSize = true;
            ChkGruppenChef.Location = new Point(192, 41);
            ChkGruppenChef.Name = "ChkGruppenChef";
            ChkGruppenChef.Size = new Size(136, 24);
            ChkGruppenChef.TabIndex = 4;
            ChkGruppenChef.Text = "Gruppen Chef";
            ChkGruppenChef.UseVisualStyleBackColor = true;
            ChkGruppenChef.CheckedChanged += new EventHandler(ChkGruppenChef_CheckedChanged);
            // 
            // FormGruppeSchütze
            // 
            AutoScaleDimensions = new SizeF(9F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(673, 324);
            Controls.Add(DgvList);
            Controls.Add(PanFilter);
            Controls.Add(splitter1);
            Controls.Add(PanEdit);
            Controls.Add(TlpCommand);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(3, 4, 3, 4);
            MinimumSize = new Size(695, 380);
            Name = "FormGruppeSchütze";
            Text = "Gruppe Schütze bearbeiten";
            FormClosing += new FormClosingEventHandler(FormGruppeSchütze_FormClosing);
            Load += new EventHandler(FormGruppeSchütze_Load);
            TlpCommand.ResumeLayout(false);
            PanFilter.ResumeLayout(false);
            PanFilter.PerformLayout();
            PanEdit.ResumeLayout(false);
            PanEdit.PerformLayout();
            ((ISupportInitialize)DgvSchützeInGruppe).EndInit();
            ((ISupportInitialize)DgvList).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
