namespace Wellavik.Dialog
{
    partial class FormAuszeichnungslimite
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAuszeichnungslimite));
            LblResultat = new Label();
            LblAuszeichnung = new Label();
            LblKategorie = new Label();
            splitter1 = new Splitter();
            LblEdit = new Label();
            LblWaffenTyp = new Label();
            PanListe = new Panel();
            DgvList = new Kontrol.MyDataGridView();
            PanFilter = new Panel();
            TxtFilter = new TextBox();
            LblFilter = new Label();
            TxtResultat = new TextBox();
            PanEdit = new Panel();
            CboAuszeichnung = new ComboBox();
            CboKategorie = new ComboBox();
            CboWaffenTyp = new ComboBox();
            TlpCommand = new TableLayoutPanel();
            BtnSchliesen = new Button();
            BtnNeu = new Button();
            BtnSpeichern = new Button();
            BtnAktualisieren = new Button();
            BtnLöschen = new Button();
            PanListe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DgvList).BeginInit();
            PanFilter.SuspendLayout();
            PanEdit.SuspendLayout();
            TlpCommand.SuspendLayout();
            SuspendLayout();
            // 
            // LblResultat
            // 
            LblResultat.AutoSize = true;
            LblResultat.Location = new Point(7, 160);
            LblResultat.Name = "LblResultat";
            LblResultat.Size = new Size(69, 20);
            LblResultat.TabIndex = 7;
            LblResultat.Text = "Resultat";
            // 
            // LblAuszeichnung
            // 
            LblAuszeichnung.AutoSize = true;
            LblAuszeichnung.Location = new Point(7, 122);
            LblAuszeichnung.Name = "LblAuszeichnung";
            LblAuszeichnung.Size = new Size(110, 20);
            LblAuszeichnung.TabIndex = 5;
            LblAuszeichnung.Text = "Auszeichnung";
            // 
            // LblKategorie
            // 
            LblKategorie.AutoSize = true;
            LblKategorie.Location = new Point(7, 85);
            LblKategorie.Name = "LblKategorie";
            LblKategorie.Size = new Size(77, 20);
            LblKategorie.TabIndex = 3;
            LblKategorie.Text = "Kategorie";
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
            LblEdit.Text = "Auszeichnungslimite bearbeiten";
            // 
            // LblWaffenTyp
            // 
            LblWaffenTyp.AutoSize = true;
            LblWaffenTyp.Location = new Point(7, 48);
            LblWaffenTyp.Name = "LblWaffenTyp";
            LblWaffenTyp.Size = new Size(86, 20);
            LblWaffenTyp.TabIndex = 1;
            LblWaffenTyp.Text = "WaffenTyp";
            // 
            // PanListe
            // 
            PanListe.Controls.Add(DgvList);
            PanListe.Controls.Add(PanFilter);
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
            DgvList.Location = new Point(0, 48);
            DgvList.Margin = new Padding(3, 4, 3, 4);
            DgvList.MultiSelect = false;
            DgvList.Name = "DgvList";
            DgvList.RowHeadersVisible = false;
            DgvList.RowTemplate.Height = 24;
            DgvList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DgvList.Size = new Size(649, 306);
            DgvList.TabIndex = 1;
            DgvList.CellClick += DgvList_CellClick;
            DgvList.SelectionChanged += DgvList_SelectionChanged;
            // 
            // PanFilter
            // 
            PanFilter.Controls.Add(TxtFilter);
            PanFilter.Controls.Add(LblFilter);
            PanFilter.Dock = DockStyle.Top;
            PanFilter.Location = new Point(0, 0);
            PanFilter.Margin = new Padding(3, 4, 3, 4);
            PanFilter.Name = "PanFilter";
            PanFilter.Size = new Size(649, 48);
            PanFilter.TabIndex = 0;
            // 
            // TxtFilter
            // 
            TxtFilter.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TxtFilter.Location = new Point(54, 8);
            TxtFilter.Margin = new Padding(3, 4, 3, 4);
            TxtFilter.Name = "TxtFilter";
            TxtFilter.Size = new Size(588, 26);
            TxtFilter.TabIndex = 1;
            TxtFilter.TextChanged += TxtFilter_TextChanged;
            // 
            // LblFilter
            // 
            LblFilter.AutoSize = true;
            LblFilter.Location = new Point(3, 11);
            LblFilter.Name = "LblFilter";
            LblFilter.Size = new Size(44, 20);
            LblFilter.TabIndex = 0;
            LblFilter.Text = "Filter";
            // 
            // TxtResultat
            // 
            TxtResultat.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TxtResultat.Location = new Point(143, 156);
            TxtResultat.Margin = new Padding(3, 4, 3, 4);
            TxtResultat.Name = "TxtResultat";
            TxtResultat.Size = new Size(140, 26);
            TxtResultat.TabIndex = 8;
            // 
            // PanEdit
            // 
            PanEdit.Controls.Add(CboAuszeichnung);
            PanEdit.Controls.Add(CboKategorie);
            PanEdit.Controls.Add(CboWaffenTyp);
            PanEdit.Controls.Add(LblResultat);
            PanEdit.Controls.Add(LblAuszeichnung);
            PanEdit.Controls.Add(TxtResultat);
            PanEdit.Controls.Add(LblKategorie);
            PanEdit.Controls.Add(LblEdit);
            PanEdit.Controls.Add(LblWaffenTyp);
            PanEdit.Dock = DockStyle.Right;
            PanEdit.Location = new Point(658, 0);
            PanEdit.Margin = new Padding(3, 4, 3, 4);
            PanEdit.Name = "PanEdit";
            PanEdit.Size = new Size(287, 354);
            PanEdit.TabIndex = 2;
            // 
            // CboAuszeichnung
            // 
            CboAuszeichnung.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            CboAuszeichnung.FormattingEnabled = true;
            CboAuszeichnung.Location = new Point(143, 119);
            CboAuszeichnung.Margin = new Padding(3, 4, 3, 4);
            CboAuszeichnung.Name = "CboAuszeichnung";
            CboAuszeichnung.Size = new Size(140, 28);
            CboAuszeichnung.TabIndex = 6;
            // 
            // CboKategorie
            // 
            CboKategorie.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            CboKategorie.FormattingEnabled = true;
            CboKategorie.Location = new Point(143, 81);
            CboKategorie.Margin = new Padding(3, 4, 3, 4);
            CboKategorie.Name = "CboKategorie";
            CboKategorie.Size = new Size(140, 28);
            CboKategorie.TabIndex = 4;
            // 
            // CboWaffenTyp
            // 
            CboWaffenTyp.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            CboWaffenTyp.FormattingEnabled = true;
            CboWaffenTyp.Location = new Point(143, 44);
            CboWaffenTyp.Margin = new Padding(3, 4, 3, 4);
            CboWaffenTyp.Name = "CboWaffenTyp";
            CboWaffenTyp.Size = new Size(140, 28);
            CboWaffenTyp.TabIndex = 2;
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
            TlpCommand.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            TlpCommand.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            TlpCommand.Controls.Add(BtnSchliesen, 5, 0);
            TlpCommand.Controls.Add(BtnNeu, 3, 0);
            TlpCommand.Controls.Add(BtnSpeichern, 4, 0);
            TlpCommand.Controls.Add(BtnAktualisieren, 0, 0);
            TlpCommand.Controls.Add(BtnLöschen, 1, 0);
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
            // BtnNeu
            // 
            BtnNeu.Location = new Point(576, 4);
            BtnNeu.Margin = new Padding(3, 4, 3, 4);
            BtnNeu.Name = "BtnNeu";
            BtnNeu.Size = new Size(118, 60);
            BtnNeu.TabIndex = 0;
            BtnNeu.Text = "Neu";
            BtnNeu.UseVisualStyleBackColor = true;
            BtnNeu.Click += BtnNeu_Click;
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
            // BtnLöschen
            // 
            BtnLöschen.Location = new Point(127, 4);
            BtnLöschen.Margin = new Padding(3, 4, 3, 4);
            BtnLöschen.Name = "BtnLöschen";
            BtnLöschen.Size = new Size(117, 60);
            BtnLöschen.TabIndex = 2;
            BtnLöschen.Text = "Löschen";
            BtnLöschen.UseVisualStyleBackColor = true;
            BtnLöschen.Click += BtnLöschen_Click;
            // 
            // FormAuszeichnungslimite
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
            Name = "FormAuszeichnungslimite";
            Text = "Auszeichnungslimite bearbeiten";
            FormClosing += FormAuszeichnungslimite_FormClosing;
            Load += FormAuszeichnungslimite_Load;
            PanListe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DgvList).EndInit();
            PanFilter.ResumeLayout(false);
            PanFilter.PerformLayout();
            PanEdit.ResumeLayout(false);
            PanEdit.PerformLayout();
            TlpCommand.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private Label LblResultat;
        private Label LblAuszeichnung;
        private Label LblKategorie;
        private Splitter splitter1;
        private Label LblEdit;
        private Label LblWaffenTyp;
        private Panel PanListe;
        private Panel PanFilter;
        private TextBox TxtFilter;
        private Label LblFilter;
        private Kontrol.MyDataGridView DgvList;
        private TextBox TxtResultat;
        private Panel PanEdit;
        private ComboBox CboAuszeichnung;
        private ComboBox CboKategorie;
        private ComboBox CboWaffenTyp;
        private TableLayoutPanel TlpCommand;
        private Button BtnNeu;
        private Button BtnSpeichern;
        private Button BtnSchliesen;
        private Button BtnAktualisieren;
        private Button BtnLöschen;
    }
}
