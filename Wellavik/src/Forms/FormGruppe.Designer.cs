namespace Wellavik.Forms
{
    partial class FormGruppe
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGruppe));
            LblGruppe = new Label();
            PanListe = new Panel();
            DgvList = new Wellavik.Kontrol.MyDataGridView();
            PanFilter = new Panel();
            TxtFilter = new TextBox();
            LblFilter = new Label();
            splitter1 = new Splitter();
            PanEdit = new Panel();
            LblGruppeName = new Label();
            TxtGruppeName = new TextBox();
            LblVerein = new Label();
            BtnVereinAdd = new Button();
            BtnVereinRemove = new Button();
            TxtVereinInfo = new TextBox();
            ChkOhneRanglistenWertung = new CheckBox();
            LblStich = new Label();
            CboStich = new ComboBox();
            BtnGruppeSchütze = new Button();
            TlpCommand = new TableLayoutPanel();
            BtnAktualisieren = new Button();
            BtnLöschen = new Button();
            BtnDrucken = new Button();
            BtnNeu = new Button();
            BtnSpeichern = new Button();
            BtnSchliesen = new Button();
            MyFilterTimer = new System.Windows.Forms.Timer(components);
            PanListe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DgvList).BeginInit();
            PanFilter.SuspendLayout();
            PanEdit.SuspendLayout();
            TlpCommand.SuspendLayout();
            SuspendLayout();
            // 
            // LblGruppe
            // 
            LblGruppe.AutoSize = true;
            LblGruppe.Dock = DockStyle.Top;
            LblGruppe.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LblGruppe.Location = new Point(0, 0);
            LblGruppe.Margin = new Padding(2, 0, 2, 0);
            LblGruppe.Name = "LblGruppe";
            LblGruppe.Padding = new Padding(0, 4, 0, 4);
            LblGruppe.Size = new Size(113, 21);
            LblGruppe.TabIndex = 0;
            LblGruppe.Text = "Gruppe bearbeiten";
            // 
            // PanListe
            // 
            PanListe.Controls.Add(DgvList);
            PanListe.Controls.Add(PanFilter);
            PanListe.Dock = DockStyle.Fill;
            PanListe.Location = new Point(0, 0);
            PanListe.Margin = new Padding(2);
            PanListe.Name = "PanListe";
            PanListe.Size = new Size(181, 247);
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
            DgvList.Location = new Point(0, 31);
            DgvList.Margin = new Padding(2);
            DgvList.MultiSelect = false;
            DgvList.Name = "DgvList";
            DgvList.RowHeadersVisible = false;
            DgvList.RowTemplate.Height = 24;
            DgvList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DgvList.Size = new Size(181, 216);
            DgvList.StandardEnter = true;
            DgvList.TabIndex = 0;
            DgvList.CellClick += DgvList_CellClick;
            DgvList.SelectionChanged += DgvList_SelectionChanged;
            // 
            // PanFilter
            // 
            PanFilter.Controls.Add(TxtFilter);
            PanFilter.Controls.Add(LblFilter);
            PanFilter.Dock = DockStyle.Top;
            PanFilter.Location = new Point(0, 0);
            PanFilter.Margin = new Padding(2);
            PanFilter.Name = "PanFilter";
            PanFilter.Size = new Size(181, 31);
            PanFilter.TabIndex = 0;
            // 
            // TxtFilter
            // 
            TxtFilter.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TxtFilter.Location = new Point(36, 5);
            TxtFilter.Margin = new Padding(2);
            TxtFilter.Name = "TxtFilter";
            TxtFilter.Size = new Size(142, 20);
            TxtFilter.TabIndex = 1;
            TxtFilter.TextChanged += TxtFilter_TextChanged;
            // 
            // LblFilter
            // 
            LblFilter.AutoSize = true;
            LblFilter.Location = new Point(2, 7);
            LblFilter.Margin = new Padding(2, 0, 2, 0);
            LblFilter.Name = "LblFilter";
            LblFilter.Size = new Size(29, 13);
            LblFilter.TabIndex = 0;
            LblFilter.Text = "Filter";
            // 
            // splitter1
            // 
            splitter1.Dock = DockStyle.Right;
            splitter1.Location = new Point(181, 0);
            splitter1.Margin = new Padding(2);
            splitter1.MinExtra = 100;
            splitter1.MinSize = 200;
            splitter1.Name = "splitter1";
            splitter1.Size = new Size(6, 247);
            splitter1.TabIndex = 1;
            splitter1.TabStop = false;
            // 
            // PanEdit
            // 
            PanEdit.Controls.Add(BtnGruppeSchütze);
            PanEdit.Controls.Add(CboStich);
            PanEdit.Controls.Add(LblStich);
            PanEdit.Controls.Add(ChkOhneRanglistenWertung);
            PanEdit.Controls.Add(TxtVereinInfo);
            PanEdit.Controls.Add(BtnVereinRemove);
            PanEdit.Controls.Add(BtnVereinAdd);
            PanEdit.Controls.Add(LblVerein);
            PanEdit.Controls.Add(TxtGruppeName);
            PanEdit.Controls.Add(LblGruppeName);
            PanEdit.Controls.Add(LblGruppe);
            PanEdit.Dock = DockStyle.Right;
            PanEdit.Location = new Point(187, 0);
            PanEdit.Margin = new Padding(2);
            PanEdit.Name = "PanEdit";
            PanEdit.Size = new Size(315, 247);
            PanEdit.TabIndex = 2;
            // 
            // LblGruppeName
            // 
            LblGruppeName.AutoSize = true;
            LblGruppeName.Location = new Point(7, 31);
            LblGruppeName.Margin = new Padding(2, 0, 2, 0);
            LblGruppeName.Name = "LblGruppeName";
            LblGruppeName.Size = new Size(35, 13);
            LblGruppeName.TabIndex = 1;
            LblGruppeName.Text = "Name";
            // 
            // TxtGruppeName
            // 
            TxtGruppeName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TxtGruppeName.Location = new Point(73, 28);
            TxtGruppeName.Margin = new Padding(2);
            TxtGruppeName.Name = "TxtGruppeName";
            TxtGruppeName.Size = new Size(236, 20);
            TxtGruppeName.TabIndex = 2;
            // 
            // LblVerein
            // 
            LblVerein.AutoSize = true;
            LblVerein.Location = new Point(7, 58);
            LblVerein.Margin = new Padding(2, 0, 2, 0);
            LblVerein.Name = "LblVerein";
            LblVerein.Size = new Size(37, 13);
            LblVerein.TabIndex = 3;
            LblVerein.Text = "Verein";
            // 
            // BtnVereinAdd
            // 
            BtnVereinAdd.Location = new Point(73, 52);
            BtnVereinAdd.Margin = new Padding(2);
            BtnVereinAdd.Name = "BtnVereinAdd";
            BtnVereinAdd.Size = new Size(27, 24);
            BtnVereinAdd.TabIndex = 4;
            BtnVereinAdd.Text = "+";
            BtnVereinAdd.UseVisualStyleBackColor = true;
            BtnVereinAdd.Click += BtnVereinAdd_Click;
            // 
            // BtnVereinRemove
            // 
            BtnVereinRemove.Location = new Point(73, 81);
            BtnVereinRemove.Margin = new Padding(2);
            BtnVereinRemove.Name = "BtnVereinRemove";
            BtnVereinRemove.Size = new Size(27, 24);
            BtnVereinRemove.TabIndex = 5;
            BtnVereinRemove.Text = "-";
            BtnVereinRemove.UseVisualStyleBackColor = true;
            BtnVereinRemove.Click += BtnVereinRemove_Click;
            // 
            // TxtVereinInfo
            // 
            TxtVereinInfo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TxtVereinInfo.Enabled = false;
            TxtVereinInfo.Location = new Point(104, 52);
            TxtVereinInfo.Margin = new Padding(2);
            TxtVereinInfo.Multiline = true;
            TxtVereinInfo.Name = "TxtVereinInfo";
            TxtVereinInfo.Size = new Size(206, 53);
            TxtVereinInfo.TabIndex = 6;
            // 
            // ChkOhneRanglistenWertung
            // 
            ChkOhneRanglistenWertung.AutoSize = true;
            ChkOhneRanglistenWertung.Location = new Point(73, 112);
            ChkOhneRanglistenWertung.Name = "ChkOhneRanglistenWertung";
            ChkOhneRanglistenWertung.Size = new Size(150, 17);
            ChkOhneRanglistenWertung.TabIndex = 7;
            ChkOhneRanglistenWertung.Text = "Ohne Ranglisten-Wertung";
            ChkOhneRanglistenWertung.UseVisualStyleBackColor = true;
            // 
            // LblStich
            // 
            LblStich.AutoSize = true;
            LblStich.Location = new Point(7, 143);
            LblStich.Margin = new Padding(2, 0, 2, 0);
            LblStich.Name = "LblStich";
            LblStich.Size = new Size(31, 13);
            LblStich.TabIndex = 8;
            LblStich.Text = "Stich";
            // 
            // CboStich
            // 
            CboStich.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            CboStich.DropDownStyle = ComboBoxStyle.DropDownList;
            CboStich.FormattingEnabled = true;
            CboStich.Location = new Point(73, 140);
            CboStich.Margin = new Padding(2);
            CboStich.Name = "CboStich";
            CboStich.Size = new Size(236, 21);
            CboStich.TabIndex = 9;
            // 
            // BtnGruppeSchütze
            // 
            BtnGruppeSchütze.Location = new Point(73, 166);
            BtnGruppeSchütze.Margin = new Padding(2);
            BtnGruppeSchütze.Name = "BtnGruppeSchütze";
            BtnGruppeSchütze.Size = new Size(120, 39);
            BtnGruppeSchütze.TabIndex = 10;
            BtnGruppeSchütze.Text = "Schützen der Gruppe";
            BtnGruppeSchütze.UseVisualStyleBackColor = true;
            BtnGruppeSchütze.Click += BtnGruppeSchütze_Click;
            // 
            // TlpCommand
            // 
            TlpCommand.ColumnCount = 7;
            TlpCommand.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 82F));
            TlpCommand.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 82F));
            TlpCommand.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 82F));
            TlpCommand.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            TlpCommand.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 82F));
            TlpCommand.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 82F));
            TlpCommand.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 82F));
            TlpCommand.Controls.Add(BtnSchliesen, 6, 0);
            TlpCommand.Controls.Add(BtnSpeichern, 5, 0);
            TlpCommand.Controls.Add(BtnNeu, 4, 0);
            TlpCommand.Controls.Add(BtnAktualisieren, 0, 0);
            TlpCommand.Controls.Add(BtnLöschen, 1, 0);
            TlpCommand.Controls.Add(BtnDrucken, 2, 0);
            TlpCommand.Dock = DockStyle.Bottom;
            TlpCommand.Location = new Point(0, 247);
            TlpCommand.Margin = new Padding(2);
            TlpCommand.Name = "TlpCommand";
            TlpCommand.RowCount = 1;
            TlpCommand.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            TlpCommand.Size = new Size(502, 44);
            TlpCommand.TabIndex = 3;
            // 
            // BtnAktualisieren
            // 
            BtnAktualisieren.Location = new Point(2, 2);
            BtnAktualisieren.Margin = new Padding(2);
            BtnAktualisieren.Name = "BtnAktualisieren";
            BtnAktualisieren.Size = new Size(78, 39);
            BtnAktualisieren.TabIndex = 3;
            BtnAktualisieren.Text = "Aktualisieren";
            BtnAktualisieren.UseVisualStyleBackColor = true;
            BtnAktualisieren.Click += BtnAktualisieren_Click;
            // 
            // BtnLöschen
            // 
            BtnLöschen.Location = new Point(84, 2);
            BtnLöschen.Margin = new Padding(2);
            BtnLöschen.Name = "BtnLöschen";
            BtnLöschen.Size = new Size(78, 39);
            BtnLöschen.TabIndex = 2;
            BtnLöschen.Text = "Löschen";
            BtnLöschen.UseVisualStyleBackColor = true;
            BtnLöschen.Click += BtnLöschen_Click;
            // 
            // BtnDrucken
            // 
            BtnDrucken.Location = new Point(166, 2);
            BtnDrucken.Margin = new Padding(2);
            BtnDrucken.Name = "BtnDrucken";
            BtnDrucken.Size = new Size(78, 39);
            BtnDrucken.TabIndex = 4;
            BtnDrucken.Text = "Drucken";
            BtnDrucken.UseVisualStyleBackColor = true;
            BtnDrucken.Click += BtnDrucken_Click;
            // 
            // BtnNeu
            // 
            BtnNeu.Location = new Point(258, 2);
            BtnNeu.Margin = new Padding(2);
            BtnNeu.Name = "BtnNeu";
            BtnNeu.Size = new Size(78, 39);
            BtnNeu.TabIndex = 0;
            BtnNeu.Text = "Neu";
            BtnNeu.UseVisualStyleBackColor = true;
            BtnNeu.Click += BtnNeu_Click;
            // 
            // BtnSpeichern
            // 
            BtnSpeichern.Location = new Point(340, 2);
            BtnSpeichern.Margin = new Padding(2);
            BtnSpeichern.Name = "BtnSpeichern";
            BtnSpeichern.Size = new Size(78, 39);
            BtnSpeichern.TabIndex = 1;
            BtnSpeichern.Text = "Speichern";
            BtnSpeichern.UseVisualStyleBackColor = true;
            BtnSpeichern.Click += BtnSpeichern_Click;
            // 
            // BtnSchliesen
            // 
            BtnSchliesen.Location = new Point(422, 2);
            BtnSchliesen.Margin = new Padding(2);
            BtnSchliesen.Name = "BtnSchliesen";
            BtnSchliesen.Size = new Size(78, 39);
            BtnSchliesen.TabIndex = 5;
            BtnSchliesen.Text = "Schliessen";
            BtnSchliesen.UseVisualStyleBackColor = true;
            BtnSchliesen.Click += BtnSchliesen_Click;
            // 
            // MyFilterTimer
            // 
            MyFilterTimer.Interval = 500;
            MyFilterTimer.Tick += MyFilterTimer_Tick;
            // 
            // FormGruppe
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(502, 291);
            Controls.Add(PanListe);
            Controls.Add(splitter1);
            Controls.Add(PanEdit);
            Controls.Add(TlpCommand);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(2);
            MinimumSize = new Size(518, 330);
            Name = "FormGruppe";
            Text = "Gruppe bearbeiten";
            FormClosing += FormGruppe_FormClosing;
            Load += FormGruppe_Load;
            PanListe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DgvList).EndInit();
            PanFilter.ResumeLayout(false);
            PanFilter.PerformLayout();
            PanEdit.ResumeLayout(false);
            PanEdit.PerformLayout();
            TlpCommand.ResumeLayout(false);
            ResumeLayout(false);
        }

        private Label LblGruppe;
        private Panel PanListe;
        private Panel PanFilter;
        private TextBox TxtFilter;
        private Label LblFilter;
        private Wellavik.Kontrol.MyDataGridView DgvList;
        private Splitter splitter1;
        private Panel PanEdit;
        private Label LblGruppeName;
        private TextBox TxtGruppeName;
        private Label LblVerein;
        private Button BtnVereinAdd;
        private Button BtnVereinRemove;
        private TextBox TxtVereinInfo;
        private CheckBox ChkOhneRanglistenWertung;
        private Label LblStich;
        private ComboBox CboStich;
        private Button BtnGruppeSchütze;
        private TableLayoutPanel TlpCommand;
        private Button BtnAktualisieren;
        private Button BtnLöschen;
        private Button BtnDrucken;
        private Button BtnNeu;
        private Button BtnSpeichern;
        private Button BtnSchliesen;
        private System.Windows.Forms.Timer MyFilterTimer;
    }
}
