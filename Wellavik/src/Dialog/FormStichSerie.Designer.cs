namespace Wellavik.Dialog
{
    partial class FormStichSerie
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStichSerie));
            LblMaxSchussPunkt = new Label();
            LblAnzahlSchuss = new Label();
            splitter1 = new Splitter();
            LblEdit = new Label();
            LblSerieBezeichnung = new Label();
            PanListe = new Panel();
            DgvList = new Kontrol.MyDataGridView();
            TxtMaxSchussPunkt = new TextBox();
            PanEdit = new Panel();
            ChkIstProbe = new CheckBox();
            CboAnzahlSchuss = new ComboBox();
            TxtSerieBezeichnung = new TextBox();
            TlpCommand = new TableLayoutPanel();
            BtnSchliesen = new Button();
            BtnSpeichern = new Button();
            BtnAktualisieren = new Button();
            PanListe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DgvList).BeginInit();
            PanEdit.SuspendLayout();
            TlpCommand.SuspendLayout();
            SuspendLayout();
            // 
            // LblMaxSchussPunkt
            // 
            LblMaxSchussPunkt.AutoSize = true;
            LblMaxSchussPunkt.Location = new Point(7, 122);
            LblMaxSchussPunkt.Name = "LblMaxSchussPunkt";
            LblMaxSchussPunkt.Size = new Size(110, 20);
            LblMaxSchussPunkt.TabIndex = 5;
            LblMaxSchussPunkt.Text = "Max. Punkte";
            // 
            // LblAnzahlSchuss
            // 
            LblAnzahlSchuss.AutoSize = true;
            LblAnzahlSchuss.Location = new Point(7, 85);
            LblAnzahlSchuss.Name = "LblAnzahlSchuss";
            LblAnzahlSchuss.Size = new Size(110, 20);
            LblAnzahlSchuss.TabIndex = 3;
            LblAnzahlSchuss.Text = "Anzahl Schuss";
            // 
            // splitter1
            // 
            splitter1.Dock = DockStyle.Right;
            splitter1.Location = new Point(649, 0);
            splitter1.Margin = new Padding(3, 4, 3, 4);
            splitter1.MinExtra = 100;
            splitter1.MinSize = 200;
            splitter1.Name = "splitter1";
            splitter1.Size = new Size(9, 354);
            splitter1.TabIndex = 1;
            splitter1.TabStop = false;
            // 
            // LblEdit
            // 
            LblEdit.AutoSize = true;
            LblEdit.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LblEdit.Location = new Point(7, 11);
            LblEdit.Name = "LblEdit";
            LblEdit.Size = new Size(264, 20);
            LblEdit.TabIndex = 0;
            LblEdit.Text = "Serie bearbeiten";
            // 
            // LblSerieBezeichnung
            // 
            LblSerieBezeichnung.AutoSize = true;
            LblSerieBezeichnung.Location = new Point(7, 48);
            LblSerieBezeichnung.Name = "LblSerieBezeichnung";
            LblSerieBezeichnung.Size = new Size(110, 20);
            LblSerieBezeichnung.TabIndex = 1;
            LblSerieBezeichnung.Text = "Bezeichnung";
            // 
            // PanListe
            // 
            PanListe.Controls.Add(DgvList);
            PanListe.Dock = DockStyle.Fill;
            PanListe.Location = new Point(0, 0);
            PanListe.Margin = new Padding(3, 4, 3, 4);
            PanListe.Name = "PanListe";
            PanListe.Size = new Size(649, 354);
            PanListe.TabIndex = 0;
            // 
            // DgvList
            // 
            DgvList.AllowUserToAddRows = false;
            DgvList.AllowUserToDeleteRows = false;
            DgvList.AllowUserToResizeRows = false;
            DgvList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DgvList.Dock = DockStyle.Fill;
            DgvList.IdColName = null;
            DgvList.Location = new Point(0, 0);
            DgvList.Margin = new Padding(3, 4, 3, 4);
            DgvList.MultiSelect = false;
            DgvList.Name = "DgvList";
            DgvList.RowHeadersVisible = false;
            DgvList.RowTemplate.Height = 24;
            DgvList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DgvList.Size = new Size(649, 354);
            DgvList.TabIndex = 1;
            DgvList.CellClick += DgvList_CellClick;
            DgvList.SelectionChanged += DgvList_SelectionChanged;
            // 
            // TxtMaxSchussPunkt
            // 
            TxtMaxSchussPunkt.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TxtMaxSchussPunkt.Location = new Point(143, 119);
            TxtMaxSchussPunkt.Margin = new Padding(3, 4, 3, 4);
            TxtMaxSchussPunkt.Name = "TxtMaxSchussPunkt";
            TxtMaxSchussPunkt.Size = new Size(140, 26);
            TxtMaxSchussPunkt.TabIndex = 6;
            // 
            // PanEdit
            // 
            PanEdit.Controls.Add(ChkIstProbe);
            PanEdit.Controls.Add(CboAnzahlSchuss);
            PanEdit.Controls.Add(TxtSerieBezeichnung);
            PanEdit.Controls.Add(LblMaxSchussPunkt);
            PanEdit.Controls.Add(LblAnzahlSchuss);
            PanEdit.Controls.Add(TxtMaxSchussPunkt);
            PanEdit.Controls.Add(LblEdit);
            PanEdit.Controls.Add(LblSerieBezeichnung);
            PanEdit.Dock = DockStyle.Right;
            PanEdit.Location = new Point(658, 0);
            PanEdit.Margin = new Padding(3, 4, 3, 4);
            PanEdit.Name = "PanEdit";
            PanEdit.Size = new Size(287, 354);
            PanEdit.TabIndex = 2;
            // 
            // ChkIstProbe
            // 
            ChkIstProbe.AutoSize = true;
            ChkIstProbe.Location = new Point(143, 156);
            ChkIstProbe.Name = "ChkIstProbe";
            ChkIstProbe.Size = new Size(136, 24);
            ChkIstProbe.TabIndex = 7;
            ChkIstProbe.Text = "Probe";
            ChkIstProbe.UseVisualStyleBackColor = true;
            // 
            // CboAnzahlSchuss
            // 
            CboAnzahlSchuss.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            CboAnzahlSchuss.DropDownStyle = ComboBoxStyle.DropDownList;
            CboAnzahlSchuss.FormattingEnabled = true;
            CboAnzahlSchuss.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" });
            CboAnzahlSchuss.Location = new Point(143, 81);
            CboAnzahlSchuss.Margin = new Padding(3, 4, 3, 4);
            CboAnzahlSchuss.Name = "CboAnzahlSchuss";
            CboAnzahlSchuss.Size = new Size(140, 28);
            CboAnzahlSchuss.TabIndex = 4;
            // 
            // TxtSerieBezeichnung
            // 
            TxtSerieBezeichnung.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TxtSerieBezeichnung.Location = new Point(143, 44);
            TxtSerieBezeichnung.Margin = new Padding(3, 4, 3, 4);
            TxtSerieBezeichnung.Name = "TxtSerieBezeichnung";
            TxtSerieBezeichnung.Size = new Size(140, 26);
            TxtSerieBezeichnung.TabIndex = 2;
            // 
            // TlpCommand
            // 
            TlpCommand.ColumnCount = 6;
            TlpCommand.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 124F));
            TlpCommand.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 124F));
            TlpCommand.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            TlpCommand.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 124F));
            TlpCommand.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 124F));
            TlpCommand.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 124F));
            TlpCommand.Controls.Add(BtnSchliesen, 5, 0);
            TlpCommand.Controls.Add(BtnSpeichern, 4, 0);
            TlpCommand.Controls.Add(BtnAktualisieren, 0, 0);
            TlpCommand.Dock = DockStyle.Bottom;
            TlpCommand.Location = new Point(0, 354);
            TlpCommand.Margin = new Padding(3, 4, 3, 4);
            TlpCommand.Name = "TlpCommand";
            TlpCommand.RowCount = 1;
            TlpCommand.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            TlpCommand.Size = new Size(945, 68);
            TlpCommand.TabIndex = 3;
            // 
            // BtnSchliesen
            // 
            BtnSchliesen.Location = new Point(824, 4);
            BtnSchliesen.Margin = new Padding(3, 4, 3, 4);
            BtnSchliesen.Name = "BtnSchliesen";
            BtnSchliesen.Size = new Size(117, 60);
            BtnSchliesen.TabIndex = 4;
            BtnSchliesen.Text = "Schliessen";
            BtnSchliesen.UseVisualStyleBackColor = true;
            BtnSchliesen.Click += BtnSchliesen_Click;
            // 
            // BtnSpeichern
            // 
            BtnSpeichern.Location = new Point(700, 4);
            BtnSpeichern.Margin = new Padding(3, 4, 3, 4);
            BtnSpeichern.Name = "BtnSpeichern";
            BtnSpeichern.Size = new Size(118, 60);
            BtnSpeichern.TabIndex = 1;
            BtnSpeichern.Text = "Speichern";
            BtnSpeichern.UseVisualStyleBackColor = true;
            BtnSpeichern.Click += BtnSpeichern_Click;
            // 
            // BtnAktualisieren
            // 
            BtnAktualisieren.Location = new Point(3, 4);
            BtnAktualisieren.Margin = new Padding(3, 4, 3, 4);
            BtnAktualisieren.Name = "BtnAktualisieren";
            BtnAktualisieren.Size = new Size(117, 60);
            BtnAktualisieren.TabIndex = 3;
            BtnAktualisieren.Text = "Aktualisieren";
            BtnAktualisieren.UseVisualStyleBackColor = true;
            BtnAktualisieren.Click += BtnAktualisieren_Click;
            // 
            // FormStichSerie
            // 
            AutoScaleDimensions = new SizeF(9F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(945, 422);
            Controls.Add(PanListe);
            Controls.Add(splitter1);
            Controls.Add(PanEdit);
            Controls.Add(TlpCommand);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(3, 4, 3, 4);
            Name = "FormStichSerie";
            Text = "Serien bearbeiten";
            FormClosing += FormStichSerie_FormClosing;
            Load += FormStichSerie_Load;
            PanListe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DgvList).EndInit();
            PanEdit.ResumeLayout(false);
            PanEdit.PerformLayout();
            TlpCommand.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private Label LblMaxSchussPunkt;
        private Label LblAnzahlSchuss;
        private Splitter splitter1;
        private Label LblEdit;
        private Label LblSerieBezeichnung;
        private Panel PanListe;
        private Kontrol.MyDataGridView DgvList;
        private TextBox TxtMaxSchussPunkt;
        private Panel PanEdit;
        private CheckBox ChkIstProbe;
        private ComboBox CboAnzahlSchuss;
        private TextBox TxtSerieBezeichnung;
        private TableLayoutPanel TlpCommand;
        private Button BtnSpeichern;
        private Button BtnSchliesen;
        private Button BtnAktualisieren;
    }
}
