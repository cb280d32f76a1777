namespace Wellavik.Forms
{
    partial class FormSchütze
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSchütze));
            LblSchütze = new Label();
            PanListe = new Panel();
            DgvList = new Wellavik.Kontrol.MyDataGridView();
            PanFilter = new Panel();
            TxtFilter = new TextBox();
            LblFilter = new Label();
            BtnLöschen = new Button();
            splitter1 = new Splitter();
            PanEdit = new Panel();
            PanEdit1 = new Panel();
            PanData = new Panel();
            PanKom = new Panel();
            TxtKomentar = new TextBox();
            LblKomentar = new Label();
            SplData = new Splitter();
            PanBank = new Panel();
            LblBankdaten = new Label();
            TxtBankdaten = new TextBox();
            PanAdr = new Panel();
            TxtVereinInfo = new TextBox();
            TxtEMail = new TextBox();
            LblLizenz = new Label();
            LblEMail = new Label();
            TxtLizenz = new TextBox();
            TxtTelefon = new TextBox();
            LblAnrede = new Label();
            LblTelefon = new Label();
            LblVorname = new Label();
            TxtOrt = new TextBox();
            TxtVorname = new TextBox();
            LblOrt = new Label();
            LblName = new Label();
            TxtPLZ = new TextBox();
            TxtName = new TextBox();
            LblPLZ = new Label();
            LblJahrgang = new Label();
            TxtStrassenNr = new TextBox();
            CboAnrede = new ComboBox();
            LblStrassenNr = new Label();
            CboJahrgang = new ComboBox();
            TxtStrasse = new TextBox();
            BtnVereinAdd = new Button();
            LblStrasse = new Label();
            BtnVereinRemove = new Button();
            LblVerein = new Label();
            BtnNeu = new Button();
            BtnSchliesen = new Button();
            BtnAktualisieren = new Button();
            TlpCommand = new TableLayoutPanel();
            BtnSpeichern = new Button();
            BtnDrucken = new Button();
            MyFilterTimer = new System.Windows.Forms.Timer(components);
            PanListe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DgvList).BeginInit();
            PanFilter.SuspendLayout();
            PanEdit.SuspendLayout();
            PanEdit1.SuspendLayout();
            PanData.SuspendLayout();
            PanKom.SuspendLayout();
            PanBank.SuspendLayout();
            PanAdr.SuspendLayout();
            TlpCommand.SuspendLayout();
            SuspendLayout();
            // 
            // LblSchütze
            // 
            LblSchütze.AutoSize = true;
            LblSchütze.Dock = DockStyle.Top;
            LblSchütze.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LblSchütze.Location = new Point(0, 0);
            LblSchütze.Margin = new Padding(2, 0, 2, 0);
            LblSchütze.Name = "LblSchütze";
            LblSchütze.Padding = new Padding(0, 4, 0, 4);
            LblSchütze.Size = new Size(117, 21);
            LblSchütze.TabIndex = 0;
            LblSchütze.Text = "Schütze bearbeiten";
            // 
            // PanListe
            // 
            PanListe.Controls.Add(DgvList);
            PanListe.Controls.Add(PanFilter);
            PanListe.Dock = DockStyle.Fill;
            PanListe.Location = new Point(0, 0);
            PanListe.Margin = new Padding(2);
            PanListe.Name = "PanListe";
            PanListe.Size = new Size(181, 347);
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
            DgvList.Size = new Size(181, 316);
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
            // splitter1
            // 
            splitter1.Dock = DockStyle.Right;
            splitter1.Location = new Point(181, 0);
            splitter1.Margin = new Padding(2);
            splitter1.MinExtra = 100;
            splitter1.MinSize = 200;
            splitter1.Name = "splitter1";
            splitter1.Size = new Size(6, 347);
            splitter1.TabIndex = 1;
            splitter1.TabStop = false;
            // 
            // PanEdit
            // 
            PanEdit.Controls.Add(PanEdit1);
            PanEdit.Controls.Add(LblSchütze);
            PanEdit.Dock = DockStyle.Right;
            PanEdit.Location = new Point(187, 0);
            PanEdit.Margin = new Padding(2);
            PanEdit.Name = "PanEdit";
            PanEdit.Size = new Size(315, 347);
            PanEdit.TabIndex = 2;
            // 
            // PanEdit1
            // 
            PanEdit1.Controls.Add(PanData);
            PanEdit1.Controls.Add(PanAdr);
            PanEdit1.Dock = DockStyle.Fill;
            PanEdit1.Location = new Point(0, 21);
            PanEdit1.Margin = new Padding(2);
            PanEdit1.Name = "PanEdit1";
            PanEdit1.Size = new Size(315, 326);
            PanEdit1.TabIndex = 2;
            // 
            // PanData
            // 
            PanData.Controls.Add(PanKom);
            PanData.Controls.Add(SplData);
            PanData.Controls.Add(PanBank);
            PanData.Dock = DockStyle.Fill;
            PanData.Location = new Point(0, 229);
            PanData.Name = "PanData";
            PanData.Size = new Size(315, 97);
            PanData.TabIndex = 55;
            // 
            // PanKom
            // 
            PanKom.Controls.Add(TxtKomentar);
            PanKom.Controls.Add(LblKomentar);
            PanKom.Dock = DockStyle.Fill;
            PanKom.Location = new Point(0, 57);
            PanKom.Name = "PanKom";
            PanKom.Size = new Size(315, 40);
            PanKom.TabIndex = 58;
            // 
            // TxtKomentar
            // 
            TxtKomentar.Dock = DockStyle.Right;
            TxtKomentar.Location = new Point(78, 0);
            TxtKomentar.Margin = new Padding(2);
            TxtKomentar.Multiline = true;
            TxtKomentar.Name = "TxtKomentar";
            TxtKomentar.ScrollBars = ScrollBars.Both;
            TxtKomentar.Size = new Size(237, 40);
            TxtKomentar.TabIndex = 57;
            // 
            // LblKomentar
            // 
            LblKomentar.AutoSize = true;
            LblKomentar.Dock = DockStyle.Left;
            LblKomentar.Location = new Point(0, 0);
            LblKomentar.Margin = new Padding(2, 0, 2, 0);
            LblKomentar.Name = "LblKomentar";
            LblKomentar.Size = new Size(60, 13);
            LblKomentar.TabIndex = 56;
            LblKomentar.Text = "Kommentar";
            // 
            // SplData
            // 
            SplData.Dock = DockStyle.Top;
            SplData.Location = new Point(0, 47);
            SplData.Name = "SplData";
            SplData.Size = new Size(315, 10);
            SplData.TabIndex = 57;
            SplData.TabStop = false;
            // 
            // PanBank
            // 
            PanBank.Controls.Add(LblBankdaten);
            PanBank.Controls.Add(TxtBankdaten);
            PanBank.Dock = DockStyle.Top;
            PanBank.Location = new Point(0, 0);
            PanBank.Name = "PanBank";
            PanBank.Size = new Size(315, 47);
            PanBank.TabIndex = 56;
            // 
            // LblBankdaten
            // 
            LblBankdaten.AutoSize = true;
            LblBankdaten.Dock = DockStyle.Left;
            LblBankdaten.Location = new Point(0, 0);
            LblBankdaten.Margin = new Padding(2, 0, 2, 0);
            LblBankdaten.Name = "LblBankdaten";
            LblBankdaten.Size = new Size(59, 13);
            LblBankdaten.TabIndex = 54;
            LblBankdaten.Text = "Bankdaten";
            // 
            // TxtBankdaten
            // 
            TxtBankdaten.Dock = DockStyle.Right;
            TxtBankdaten.Location = new Point(78, 0);
            TxtBankdaten.Margin = new Padding(2);
            TxtBankdaten.Multiline = true;
            TxtBankdaten.Name = "TxtBankdaten";
            TxtBankdaten.ScrollBars = ScrollBars.Both;
            TxtBankdaten.Size = new Size(237, 47);
            TxtBankdaten.TabIndex = 55;
            // 
            // PanAdr
            // 
            PanAdr.Controls.Add(TxtVereinInfo);
            PanAdr.Controls.Add(TxtEMail);
            PanAdr.Controls.Add(LblLizenz);
            PanAdr.Controls.Add(LblEMail);
            PanAdr.Controls.Add(TxtLizenz);
            PanAdr.Controls.Add(TxtTelefon);
            PanAdr.Controls.Add(LblAnrede);
            PanAdr.Controls.Add(LblTelefon);
            PanAdr.Controls.Add(LblVorname);
            PanAdr.Controls.Add(TxtOrt);
            PanAdr.Controls.Add(TxtVorname);
            PanAdr.Controls.Add(LblOrt);
            PanAdr.Controls.Add(LblName);
            PanAdr.Controls.Add(TxtPLZ);
            PanAdr.Controls.Add(TxtName);
            PanAdr.Controls.Add(LblPLZ);
            PanAdr.Controls.Add(LblJahrgang);
            PanAdr.Controls.Add(TxtStrassenNr);
            PanAdr.Controls.Add(CboAnrede);
            PanAdr.Controls.Add(LblStrassenNr);
            PanAdr.Controls.Add(CboJahrgang);
            PanAdr.Controls.Add(TxtStrasse);
            PanAdr.Controls.Add(BtnVereinAdd);
            PanAdr.Controls.Add(LblStrasse);
            PanAdr.Controls.Add(BtnVereinRemove);
            PanAdr.Controls.Add(LblVerein);
            PanAdr.Dock = DockStyle.Top;
            PanAdr.Location = new Point(0, 0);
            PanAdr.Name = "PanAdr";
            PanAdr.Size = new Size(315, 229);
            PanAdr.TabIndex = 54;
            // 
            // TxtVereinInfo
            // 
            TxtVereinInfo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TxtVereinInfo.Enabled = false;
            TxtVereinInfo.Location = new Point(104, 96);
            TxtVereinInfo.Margin = new Padding(2);
            TxtVereinInfo.Multiline = true;
            TxtVereinInfo.Name = "TxtVereinInfo";
            TxtVereinInfo.Size = new Size(206, 53);
            TxtVereinInfo.TabIndex = 41;
            // 
            // TxtEMail
            // 
            TxtEMail.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TxtEMail.Location = new Point(220, 199);
            TxtEMail.Margin = new Padding(2);
            TxtEMail.Name = "TxtEMail";
            TxtEMail.Size = new Size(90, 20);
            TxtEMail.TabIndex = 53;
            // 
            // LblLizenz
            // 
            LblLizenz.AutoSize = true;
            LblLizenz.Location = new Point(7, 31);
            LblLizenz.Margin = new Padding(2, 0, 2, 0);
            LblLizenz.Name = "LblLizenz";
            LblLizenz.Size = new Size(37, 13);
            LblLizenz.TabIndex = 32;
            LblLizenz.Text = "Lizenz";
            // 
            // LblEMail
            // 
            LblEMail.AutoSize = true;
            LblEMail.Location = new Point(184, 200);
            LblEMail.Margin = new Padding(2, 0, 2, 0);
            LblEMail.Name = "LblEMail";
            LblEMail.Size = new Size(33, 13);
            LblEMail.TabIndex = 52;
            LblEMail.Text = "EMail";
            // 
            // TxtLizenz
            // 
            TxtLizenz.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TxtLizenz.Location = new Point(73, 28);
            TxtLizenz.Margin = new Padding(2);
            TxtLizenz.Multiline = true;
            TxtLizenz.Name = "TxtLizenz";
            TxtLizenz.Size = new Size(236, 19);
            TxtLizenz.TabIndex = 33;
            TxtLizenz.WordWrap = false;
            // 
            // TxtTelefon
            // 
            TxtTelefon.Location = new Point(73, 199);
            TxtTelefon.Margin = new Padding(2);
            TxtTelefon.Name = "TxtTelefon";
            TxtTelefon.Size = new Size(109, 20);
            TxtTelefon.TabIndex = 51;
            // 
            // LblAnrede
            // 
            LblAnrede.AutoSize = true;
            LblAnrede.Location = new Point(7, 6);
            LblAnrede.Margin = new Padding(2, 0, 2, 0);
            LblAnrede.Name = "LblAnrede";
            LblAnrede.Size = new Size(41, 13);
            LblAnrede.TabIndex = 28;
            LblAnrede.Text = "Anrede";
            // 
            // LblTelefon
            // 
            LblTelefon.AutoSize = true;
            LblTelefon.Location = new Point(7, 200);
            LblTelefon.Margin = new Padding(2, 0, 2, 0);
            LblTelefon.Name = "LblTelefon";
            LblTelefon.Size = new Size(43, 13);
            LblTelefon.TabIndex = 50;
            LblTelefon.Text = "Telefon";
            // 
            // LblVorname
            // 
            LblVorname.AutoSize = true;
            LblVorname.Location = new Point(7, 54);
            LblVorname.Margin = new Padding(2, 0, 2, 0);
            LblVorname.Name = "LblVorname";
            LblVorname.Size = new Size(49, 13);
            LblVorname.TabIndex = 34;
            LblVorname.Text = "Vorname";
            // 
            // TxtOrt
            // 
            TxtOrt.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TxtOrt.Location = new Point(140, 176);
            TxtOrt.Margin = new Padding(2);
            TxtOrt.Name = "TxtOrt";
            TxtOrt.Size = new Size(170, 20);
            TxtOrt.TabIndex = 49;
            // 
            // TxtVorname
            // 
            TxtVorname.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TxtVorname.Location = new Point(73, 51);
            TxtVorname.Margin = new Padding(2);
            TxtVorname.Name = "TxtVorname";
            TxtVorname.Size = new Size(236, 20);
            TxtVorname.TabIndex = 35;
            // 
            // LblOrt
            // 
            LblOrt.AutoSize = true;
            LblOrt.Location = new Point(115, 178);
            LblOrt.Margin = new Padding(2, 0, 2, 0);
            LblOrt.Name = "LblOrt";
            LblOrt.Size = new Size(21, 13);
            LblOrt.TabIndex = 48;
            LblOrt.Text = "Ort";
            // 
            // LblName
            // 
            LblName.AutoSize = true;
            LblName.Location = new Point(7, 77);
            LblName.Margin = new Padding(2, 0, 2, 0);
            LblName.Name = "LblName";
            LblName.Size = new Size(35, 13);
            LblName.TabIndex = 36;
            LblName.Text = "Name";
            // 
            // TxtPLZ
            // 
            TxtPLZ.Location = new Point(73, 176);
            TxtPLZ.Margin = new Padding(2);
            TxtPLZ.Name = "TxtPLZ";
            TxtPLZ.Size = new Size(35, 20);
            TxtPLZ.TabIndex = 47;
            // 
            // TxtName
            // 
            TxtName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TxtName.Location = new Point(73, 74);
            TxtName.Margin = new Padding(2);
            TxtName.Name = "TxtName";
            TxtName.Size = new Size(236, 20);
            TxtName.TabIndex = 37;
            // 
            // LblPLZ
            // 
            LblPLZ.AutoSize = true;
            LblPLZ.Location = new Point(7, 178);
            LblPLZ.Margin = new Padding(2, 0, 2, 0);
            LblPLZ.Name = "LblPLZ";
            LblPLZ.Size = new Size(27, 13);
            LblPLZ.TabIndex = 46;
            LblPLZ.Text = "PLZ";
            // 
            // LblJahrgang
            // 
            LblJahrgang.AutoSize = true;
            LblJahrgang.Location = new Point(166, 7);
            LblJahrgang.Margin = new Padding(2, 0, 2, 0);
            LblJahrgang.Name = "LblJahrgang";
            LblJahrgang.Size = new Size(51, 13);
            LblJahrgang.TabIndex = 30;
            LblJahrgang.Text = "Jahrgang";
            // 
            // TxtStrassenNr
            // 
            TxtStrassenNr.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            TxtStrassenNr.Location = new Point(265, 153);
            TxtStrassenNr.Margin = new Padding(2);
            TxtStrassenNr.Name = "TxtStrassenNr";
            TxtStrassenNr.Size = new Size(44, 20);
            TxtStrassenNr.TabIndex = 45;
            // 
            // CboAnrede
            // 
            CboAnrede.DropDownStyle = ComboBoxStyle.DropDownList;
            CboAnrede.FormattingEnabled = true;
            CboAnrede.Items.AddRange(new object[] { "Herr", "Frau" });
            CboAnrede.Location = new Point(73, 5);
            CboAnrede.Margin = new Padding(2);
            CboAnrede.Name = "CboAnrede";
            CboAnrede.Size = new Size(81, 21);
            CboAnrede.TabIndex = 29;
            // 
            // LblStrassenNr
            // 
            LblStrassenNr.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            LblStrassenNr.AutoSize = true;
            LblStrassenNr.Location = new Point(215, 155);
            LblStrassenNr.Margin = new Padding(2, 0, 2, 0);
            LblStrassenNr.Name = "LblStrassenNr";
            LblStrassenNr.Size = new Size(46, 13);
            LblStrassenNr.TabIndex = 44;
            LblStrassenNr.Text = "Haus-Nr";
            // 
            // CboJahrgang
            // 
            CboJahrgang.DropDownStyle = ComboBoxStyle.DropDownList;
            CboJahrgang.FormattingEnabled = true;
            CboJahrgang.Location = new Point(220, 5);
            CboJahrgang.Margin = new Padding(2);
            CboJahrgang.Name = "CboJahrgang";
            CboJahrgang.Size = new Size(68, 21);
            CboJahrgang.TabIndex = 31;
            // 
            // TxtStrasse
            // 
            TxtStrasse.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TxtStrasse.Location = new Point(73, 153);
            TxtStrasse.Margin = new Padding(2);
            TxtStrasse.Name = "TxtStrasse";
            TxtStrasse.Size = new Size(140, 20);
            TxtStrasse.TabIndex = 43;
            // 
            // BtnVereinAdd
            // 
            BtnVereinAdd.Location = new Point(73, 96);
            BtnVereinAdd.Margin = new Padding(2);
            BtnVereinAdd.Name = "BtnVereinAdd";
            BtnVereinAdd.Size = new Size(27, 24);
            BtnVereinAdd.TabIndex = 39;
            BtnVereinAdd.Text = "+";
            BtnVereinAdd.UseVisualStyleBackColor = true;
            BtnVereinAdd.Click += BtnVereinAdd_Click;
            // 
            // LblStrasse
            // 
            LblStrasse.AutoSize = true;
            LblStrasse.Location = new Point(7, 155);
            LblStrasse.Margin = new Padding(2, 0, 2, 0);
            LblStrasse.Name = "LblStrasse";
            LblStrasse.Size = new Size(42, 13);
            LblStrasse.TabIndex = 42;
            LblStrasse.Text = "Strasse";
            // 
            // BtnVereinRemove
            // 
            BtnVereinRemove.Location = new Point(73, 125);
            BtnVereinRemove.Margin = new Padding(2);
            BtnVereinRemove.Name = "BtnVereinRemove";
            BtnVereinRemove.Size = new Size(27, 24);
            BtnVereinRemove.TabIndex = 40;
            BtnVereinRemove.Text = "-";
            BtnVereinRemove.UseVisualStyleBackColor = true;
            BtnVereinRemove.Click += BtnVereinRemove_Click;
            // 
            // LblVerein
            // 
            LblVerein.AutoSize = true;
            LblVerein.Location = new Point(7, 102);
            LblVerein.Margin = new Padding(2, 0, 2, 0);
            LblVerein.Name = "LblVerein";
            LblVerein.Size = new Size(37, 13);
            LblVerein.TabIndex = 38;
            LblVerein.Text = "Verein";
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
            TlpCommand.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 14F));
            TlpCommand.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 14F));
            TlpCommand.Controls.Add(BtnSchliesen, 6, 0);
            TlpCommand.Controls.Add(BtnSpeichern, 5, 0);
            TlpCommand.Controls.Add(BtnNeu, 4, 0);
            TlpCommand.Controls.Add(BtnAktualisieren, 0, 0);
            TlpCommand.Controls.Add(BtnLöschen, 1, 0);
            TlpCommand.Controls.Add(BtnDrucken, 2, 0);
            TlpCommand.Dock = DockStyle.Bottom;
            TlpCommand.Location = new Point(0, 347);
            TlpCommand.Margin = new Padding(2);
            TlpCommand.Name = "TlpCommand";
            TlpCommand.RowCount = 1;
            TlpCommand.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            TlpCommand.Size = new Size(502, 44);
            TlpCommand.TabIndex = 3;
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
            // MyFilterTimer
            // 
            MyFilterTimer.Interval = 500;
            MyFilterTimer.Tick += MyFilterTimer_Tick;
            // 
            // FormSchütze
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(502, 391);
            Controls.Add(PanListe);
            Controls.Add(splitter1);
            Controls.Add(PanEdit);
            Controls.Add(TlpCommand);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(2);
            MinimumSize = new Size(518, 430);
            Name = "FormSchütze";
            Text = "Schütze bearbeiten";
            FormClosing += FormSchütze_FormClosing;
            Load += FormSchütze_Load;
            PanListe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DgvList).EndInit();
            PanFilter.ResumeLayout(false);
            PanFilter.PerformLayout();
            PanEdit.ResumeLayout(false);
            PanEdit.PerformLayout();
            PanEdit1.ResumeLayout(false);
            PanData.ResumeLayout(false);
            PanKom.ResumeLayout(false);
            PanKom.PerformLayout();
            PanBank.ResumeLayout(false);
            PanBank.PerformLayout();
            PanAdr.ResumeLayout(false);
            PanAdr.PerformLayout();
            TlpCommand.ResumeLayout(false);
            ResumeLayout(false);
        }

        private Label LblSchütze;
        private Panel PanListe;
        private Panel PanFilter;
        private TextBox TxtFilter;
        private Label LblFilter;
        private Wellavik.Kontrol.MyDataGridView DgvList;
        private Button BtnLöschen;
        private Splitter splitter1;
        private Panel PanEdit;
        private Button BtnNeu;
        private Button BtnSchliesen;
        private Button BtnAktualisieren;
        private TableLayoutPanel TlpCommand;
        private Button BtnSpeichern;
        private Button BtnDrucken;
        private System.Windows.Forms.Timer MyFilterTimer;
        private Panel PanEdit1;
        private TextBox TxtEMail;
        private Label LblEMail;
        private TextBox TxtTelefon;
        private Label LblTelefon;
        private TextBox TxtOrt;
        private Label LblOrt;
        private TextBox TxtPLZ;
        private Label LblPLZ;
        private TextBox TxtStrassenNr;
        private Label LblStrassenNr;
        private TextBox TxtStrasse;
        private Label LblStrasse;
        private Label LblVerein;
        private Button BtnVereinRemove;
        private Button BtnVereinAdd;
        private TextBox TxtVereinInfo;
        private ComboBox CboJahrgang;
        private ComboBox CboAnrede;
        private Label LblJahrgang;
        private TextBox TxtName;
        private Label LblName;
        private TextBox TxtVorname;
        private Label LblVorname;
        private Label LblAnrede;
        private TextBox TxtLizenz;
        private Label LblLizenz;
        private TextBox TxtKomentar;
        private Label LblKomentar;
        private Panel PanData;
        private Panel PanKom;
        private Splitter SplData;
        private Panel PanBank;
        private Label LblBankdaten;
        private TextBox TxtBankdaten;
        private Panel PanAdr;
    }
}
