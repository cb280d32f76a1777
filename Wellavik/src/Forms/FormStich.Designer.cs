namespace Wellavik.Forms;

partial class FormStich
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

	#region Windows Form Designer generated code

	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStich));
		TlpCommand = new TableLayoutPanel();
		BtnSchliesen = new Button();
		BtnSpeichern = new Button();
		BtnNeu = new Button();
		BtnLöschen = new Button();
		BtnAktualisieren = new Button();
		TxtFilter = new TextBox();
		LblFilter = new Label();
		PanFilter = new Panel();
		PanListe = new Panel();
		DgvList = new Kontrol.MyDataGridView();
		LblPanEdit = new Label();
		splitter1 = new Splitter();
		PanEdit = new Panel();
		TcStich = new TabControl();
		TbDetail = new TabPage();
		CboSortierArtGruppe = new ComboBox();
		LblSortierArtGruppe = new Label();
		LblSortierArtEinzel = new Label();
		CboSortierArtEinzel = new ComboBox();
		LblStichNameKurz = new Label();
		TxtStichNameKurz = new TextBox();
		CboAnzahlSerie = new ComboBox();
		LblAnzahlSerie = new Label();
		TxtStichName = new TextBox();
		LblStichName = new Label();
		CboGruppenGrösse = new ComboBox();
		TxtStichBezeichnung = new TextBox();
		LblStichBezeichnung = new Label();
		LblGruppenGrösse = new Label();
		TbSerie = new TabPage();
		DgvSerie = new Kontrol.MyDataGridView();
		panel2 = new Panel();
		BtnSerieEdit = new Button();
		TbAuszeichnunglimite = new TabPage();
		DgvAuszeichnung = new Kontrol.MyDataGridView();
		panel1 = new Panel();
		BtnAuszeichnungEdit = new Button();
		MyFilterTimer = new System.Windows.Forms.Timer(components);
		TlpCommand.SuspendLayout();
		PanFilter.SuspendLayout();
		PanListe.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)DgvList).BeginInit();
		PanEdit.SuspendLayout();
		TcStich.SuspendLayout();
		TbDetail.SuspendLayout();
		TbSerie.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)DgvSerie).BeginInit();
		panel2.SuspendLayout();
		TbAuszeichnunglimite.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)DgvAuszeichnung).BeginInit();
		panel1.SuspendLayout();
		SuspendLayout();
		// 
		// TlpCommand
		// 
		TlpCommand.ColumnCount = 6;
		TlpCommand.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 83F));
		TlpCommand.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 83F));
		TlpCommand.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
		TlpCommand.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 83F));
		TlpCommand.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 83F));
		TlpCommand.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 83F));
		TlpCommand.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 13F));
		TlpCommand.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 13F));
		TlpCommand.Controls.Add(BtnSchliesen, 5, 0);
		TlpCommand.Controls.Add(BtnSpeichern, 4, 0);
		TlpCommand.Controls.Add(BtnNeu, 3, 0);
		TlpCommand.Controls.Add(BtnLöschen, 1, 0);
		TlpCommand.Controls.Add(BtnAktualisieren, 0, 0);
		TlpCommand.Dock = DockStyle.Bottom;
		TlpCommand.Location = new Point(0, 223);
		TlpCommand.Margin = new Padding(2, 3, 2, 3);
		TlpCommand.Name = "TlpCommand";
		TlpCommand.RowCount = 1;
		TlpCommand.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
		TlpCommand.Size = new Size(416, 44);
		TlpCommand.TabIndex = 3;
		// 
		// BtnSchliesen
		// 
		BtnSchliesen.Location = new Point(335, 3);
		BtnSchliesen.Margin = new Padding(2, 3, 2, 3);
		BtnSchliesen.Name = "BtnSchliesen";
		BtnSchliesen.Size = new Size(78, 38);
		BtnSchliesen.TabIndex = 4;
		BtnSchliesen.Text = "Schliessen";
		BtnSchliesen.UseVisualStyleBackColor = true;
		BtnSchliesen.Click += BtnSchliesen_Click;
		// 
		// BtnSpeichern
		// 
		BtnSpeichern.Location = new Point(252, 3);
		BtnSpeichern.Margin = new Padding(2, 3, 2, 3);
		BtnSpeichern.Name = "BtnSpeichern";
		BtnSpeichern.Size = new Size(79, 38);
		BtnSpeichern.TabIndex = 1;
		BtnSpeichern.Text = "Speichern";
		BtnSpeichern.UseVisualStyleBackColor = true;
		BtnSpeichern.Click += BtnSpeichern_Click;
		// 
		// BtnNeu
		// 
		BtnNeu.Location = new Point(169, 3);
		BtnNeu.Margin = new Padding(2, 3, 2, 3);
		BtnNeu.Name = "BtnNeu";
		BtnNeu.Size = new Size(79, 38);
		BtnNeu.TabIndex = 0;
		BtnNeu.Text = "Neu";
		BtnNeu.UseVisualStyleBackColor = true;
		BtnNeu.Click += BtnNeu_Click;
		// 
		// BtnLöschen
		// 
		BtnLöschen.Location = new Point(85, 3);
		BtnLöschen.Margin = new Padding(2, 3, 2, 3);
		BtnLöschen.Name = "BtnLöschen";
		BtnLöschen.Size = new Size(78, 38);
		BtnLöschen.TabIndex = 2;
		BtnLöschen.Text = "Löschen";
		BtnLöschen.UseVisualStyleBackColor = true;
		BtnLöschen.Click += BtnLöschen_Click;
		// 
		// BtnAktualisieren
		// 
		BtnAktualisieren.Location = new Point(2, 3);
		BtnAktualisieren.Margin = new Padding(2, 3, 2, 3);
		BtnAktualisieren.Name = "BtnAktualisieren";
		BtnAktualisieren.Size = new Size(78, 38);
		BtnAktualisieren.TabIndex = 3;
		BtnAktualisieren.Text = "Aktualisieren";
		BtnAktualisieren.UseVisualStyleBackColor = true;
		BtnAktualisieren.Click += BtnAktualisieren_Click;
		// 
		// TxtFilter
		// 
		TxtFilter.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		TxtFilter.Location = new Point(36, 5);
		TxtFilter.Margin = new Padding(2, 3, 2, 3);
		TxtFilter.Name = "TxtFilter";
		TxtFilter.Size = new Size(131, 20);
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
		// PanFilter
		// 
		PanFilter.Controls.Add(TxtFilter);
		PanFilter.Controls.Add(LblFilter);
		PanFilter.Dock = DockStyle.Top;
		PanFilter.Location = new Point(0, 0);
		PanFilter.Margin = new Padding(2, 3, 2, 3);
		PanFilter.Name = "PanFilter";
		PanFilter.Size = new Size(171, 31);
		PanFilter.TabIndex = 0;
		// 
		// PanListe
		// 
		PanListe.Controls.Add(DgvList);
		PanListe.Controls.Add(PanFilter);
		PanListe.Dock = DockStyle.Fill;
		PanListe.Location = new Point(0, 0);
		PanListe.Margin = new Padding(2, 3, 2, 3);
		PanListe.Name = "PanListe";
		PanListe.Size = new Size(171, 223);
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
		DgvList.Margin = new Padding(2, 3, 2, 3);
		DgvList.MultiSelect = false;
		DgvList.Name = "DgvList";
		DgvList.RowHeadersVisible = false;
		DgvList.RowTemplate.Height = 24;
		DgvList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		DgvList.Size = new Size(171, 192);
		DgvList.StandardEnter = true;
		DgvList.TabIndex = 1;
		DgvList.CellClick += DgvList_CellClick;
		DgvList.SelectionChanged += DgvList_SelectionChanged;
		// 
		// LblPanEdit
		// 
		LblPanEdit.AutoSize = true;
		LblPanEdit.Dock = DockStyle.Top;
		LblPanEdit.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
		LblPanEdit.Location = new Point(0, 0);
		LblPanEdit.Margin = new Padding(2, 0, 2, 0);
		LblPanEdit.Name = "LblPanEdit";
		LblPanEdit.Padding = new Padding(0, 4, 0, 4);
		LblPanEdit.Size = new Size(100, 21);
		LblPanEdit.TabIndex = 0;
		LblPanEdit.Text = "Stich bearbeiten";
		// 
		// splitter1
		// 
		splitter1.Dock = DockStyle.Right;
		splitter1.Location = new Point(171, 0);
		splitter1.Margin = new Padding(2, 3, 2, 3);
		splitter1.MinExtra = 100;
		splitter1.MinSize = 200;
		splitter1.Name = "splitter1";
		splitter1.Size = new Size(6, 223);
		splitter1.TabIndex = 1;
		splitter1.TabStop = false;
		// 
		// PanEdit
		// 
		PanEdit.Controls.Add(TcStich);
		PanEdit.Controls.Add(LblPanEdit);
		PanEdit.Dock = DockStyle.Right;
		PanEdit.Location = new Point(177, 0);
		PanEdit.Margin = new Padding(2, 3, 2, 3);
		PanEdit.Name = "PanEdit";
		PanEdit.Size = new Size(239, 223);
		PanEdit.TabIndex = 2;
		// 
		// TcStich
		// 
		TcStich.Controls.Add(TbDetail);
		TcStich.Controls.Add(TbSerie);
		TcStich.Controls.Add(TbAuszeichnunglimite);
		TcStich.Dock = DockStyle.Fill;
		TcStich.Location = new Point(0, 21);
		TcStich.Margin = new Padding(2, 3, 2, 3);
		TcStich.Name = "TcStich";
		TcStich.SelectedIndex = 0;
		TcStich.Size = new Size(239, 202);
		TcStich.TabIndex = 0;
		TcStich.SelectedIndexChanged += TcStich_SelectedIndexChanged;
		// 
		// TbDetail
		// 
		TbDetail.Controls.Add(CboSortierArtGruppe);
		TbDetail.Controls.Add(LblSortierArtGruppe);
		TbDetail.Controls.Add(LblSortierArtEinzel);
		TbDetail.Controls.Add(CboSortierArtEinzel);
		TbDetail.Controls.Add(LblStichNameKurz);
		TbDetail.Controls.Add(TxtStichNameKurz);
		TbDetail.Controls.Add(CboAnzahlSerie);
		TbDetail.Controls.Add(LblAnzahlSerie);
		TbDetail.Controls.Add(TxtStichName);
		TbDetail.Controls.Add(LblStichName);
		TbDetail.Controls.Add(CboGruppenGrösse);
		TbDetail.Controls.Add(TxtStichBezeichnung);
		TbDetail.Controls.Add(LblStichBezeichnung);
		TbDetail.Controls.Add(LblGruppenGrösse);
		TbDetail.Location = new Point(4, 22);
		TbDetail.Margin = new Padding(2, 3, 2, 3);
		TbDetail.Name = "TbDetail";
		TbDetail.Padding = new Padding(2, 3, 2, 3);
		TbDetail.Size = new Size(231, 176);
		TbDetail.TabIndex = 0;
		TbDetail.Text = "Detail";
		TbDetail.UseVisualStyleBackColor = true;
		// 
		// CboSortierArtGruppe
		// 
		CboSortierArtGruppe.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		CboSortierArtGruppe.DropDownStyle = ComboBoxStyle.DropDownList;
		CboSortierArtGruppe.FormattingEnabled = true;
		CboSortierArtGruppe.Items.AddRange(new object[] { "Total Einzelresultat Tiefschuss" });
		CboSortierArtGruppe.Location = new Point(111, 120);
		CboSortierArtGruppe.Margin = new Padding(2, 3, 2, 3);
		CboSortierArtGruppe.Name = "CboSortierArtGruppe";
		CboSortierArtGruppe.Size = new Size(117, 21);
		CboSortierArtGruppe.TabIndex = 13;
		// 
		// LblSortierArtGruppe
		// 
		LblSortierArtGruppe.AutoSize = true;
		LblSortierArtGruppe.Location = new Point(2, 122);
		LblSortierArtGruppe.Margin = new Padding(2, 0, 2, 0);
		LblSortierArtGruppe.Name = "LblSortierArtGruppe";
		LblSortierArtGruppe.Size = new Size(89, 13);
		LblSortierArtGruppe.TabIndex = 12;
		LblSortierArtGruppe.Text = "Sortier Art gruppe";
		// 
		// LblSortierArtEinzel
		// 
		LblSortierArtEinzel.AutoSize = true;
		LblSortierArtEinzel.Location = new Point(2, 98);
		LblSortierArtEinzel.Margin = new Padding(2, 0, 2, 0);
		LblSortierArtEinzel.Name = "LblSortierArtEinzel";
		LblSortierArtEinzel.Size = new Size(83, 13);
		LblSortierArtEinzel.TabIndex = 11;
		LblSortierArtEinzel.Text = "Sortier Art einzel";
		// 
		// CboSortierArtEinzel
		// 
		CboSortierArtEinzel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		CboSortierArtEinzel.DropDownStyle = ComboBoxStyle.DropDownList;
		CboSortierArtEinzel.FormattingEnabled = true;
		CboSortierArtEinzel.Items.AddRange(new object[] { "Name Vorname Jahrgang", "Total Tiefschuss Jahrgang", "Total Jahrgang Tiefschuss" });
		CboSortierArtEinzel.Location = new Point(111, 96);
		CboSortierArtEinzel.Margin = new Padding(2, 3, 2, 3);
		CboSortierArtEinzel.Name = "CboSortierArtEinzel";
		CboSortierArtEinzel.Size = new Size(117, 21);
		CboSortierArtEinzel.TabIndex = 4;
		// 
		// LblStichNameKurz
		// 
		LblStichNameKurz.AutoSize = true;
		LblStichNameKurz.Location = new Point(2, 29);
		LblStichNameKurz.Margin = new Padding(2, 0, 2, 0);
		LblStichNameKurz.Name = "LblStichNameKurz";
		LblStichNameKurz.Size = new Size(85, 13);
		LblStichNameKurz.TabIndex = 9;
		LblStichNameKurz.Text = "Stich Name kurz";
		// 
		// TxtStichNameKurz
		// 
		TxtStichNameKurz.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		TxtStichNameKurz.Location = new Point(111, 27);
		TxtStichNameKurz.Margin = new Padding(2, 3, 2, 3);
		TxtStichNameKurz.Name = "TxtStichNameKurz";
		TxtStichNameKurz.Size = new Size(117, 20);
		TxtStichNameKurz.TabIndex = 1;
		// 
		// CboAnzahlSerie
		// 
		CboAnzahlSerie.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		CboAnzahlSerie.DropDownStyle = ComboBoxStyle.DropDownList;
		CboAnzahlSerie.FormattingEnabled = true;
		CboAnzahlSerie.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" });
		CboAnzahlSerie.Location = new Point(111, 73);
		CboAnzahlSerie.Margin = new Padding(2, 3, 2, 3);
		CboAnzahlSerie.Name = "CboAnzahlSerie";
		CboAnzahlSerie.Size = new Size(117, 21);
		CboAnzahlSerie.TabIndex = 3;
		// 
		// LblAnzahlSerie
		// 
		LblAnzahlSerie.AutoSize = true;
		LblAnzahlSerie.Location = new Point(2, 75);
		LblAnzahlSerie.Margin = new Padding(2, 0, 2, 0);
		LblAnzahlSerie.Name = "LblAnzahlSerie";
		LblAnzahlSerie.Size = new Size(66, 13);
		LblAnzahlSerie.TabIndex = 4;
		LblAnzahlSerie.Text = "Anzahl Serie";
		// 
		// TxtStichName
		// 
		TxtStichName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		TxtStichName.Location = new Point(111, 5);
		TxtStichName.Margin = new Padding(2, 3, 2, 3);
		TxtStichName.Name = "TxtStichName";
		TxtStichName.Size = new Size(117, 20);
		TxtStichName.TabIndex = 0;
		// 
		// LblStichName
		// 
		LblStichName.AutoSize = true;
		LblStichName.Location = new Point(2, 7);
		LblStichName.Margin = new Padding(2, 0, 2, 0);
		LblStichName.Name = "LblStichName";
		LblStichName.Size = new Size(62, 13);
		LblStichName.TabIndex = 0;
		LblStichName.Text = "Stich Name";
		// 
		// CboGruppenGrösse
		// 
		CboGruppenGrösse.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		CboGruppenGrösse.DropDownStyle = ComboBoxStyle.DropDownList;
		CboGruppenGrösse.FormattingEnabled = true;
		CboGruppenGrösse.Location = new Point(111, 49);
		CboGruppenGrösse.Margin = new Padding(2, 3, 2, 3);
		CboGruppenGrösse.Name = "CboGruppenGrösse";
		CboGruppenGrösse.Size = new Size(117, 21);
		CboGruppenGrösse.TabIndex = 2;
		// 
		// TxtStichBezeichnung
		// 
		TxtStichBezeichnung.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		TxtStichBezeichnung.Location = new Point(111, 143);
		TxtStichBezeichnung.Margin = new Padding(2, 3, 2, 3);
		TxtStichBezeichnung.Multiline = true;
		TxtStichBezeichnung.Name = "TxtStichBezeichnung";
		TxtStichBezeichnung.Size = new Size(117, 29);
		TxtStichBezeichnung.TabIndex = 5;
		TxtStichBezeichnung.WordWrap = false;
		// 
		// LblStichBezeichnung
		// 
		LblStichBezeichnung.AutoSize = true;
		LblStichBezeichnung.Location = new Point(2, 145);
		LblStichBezeichnung.Margin = new Padding(2, 0, 2, 0);
		LblStichBezeichnung.Name = "LblStichBezeichnung";
		LblStichBezeichnung.Size = new Size(96, 13);
		LblStichBezeichnung.TabIndex = 6;
		LblStichBezeichnung.Text = "Stich Bezeichnung";
		// 
		// LblGruppenGrösse
		// 
		LblGruppenGrösse.AutoSize = true;
		LblGruppenGrösse.Location = new Point(2, 51);
		LblGruppenGrösse.Margin = new Padding(2, 0, 2, 0);
		LblGruppenGrösse.Name = "LblGruppenGrösse";
		LblGruppenGrösse.Size = new Size(84, 13);
		LblGruppenGrösse.TabIndex = 2;
		LblGruppenGrösse.Text = "Gruppen Grösse";
		// 
		// TbSerie
		// 
		TbSerie.Controls.Add(DgvSerie);
		TbSerie.Controls.Add(panel2);
		TbSerie.Location = new Point(4, 22);
		TbSerie.Margin = new Padding(2, 3, 2, 3);
		TbSerie.Name = "TbSerie";
		TbSerie.Padding = new Padding(2, 3, 2, 3);
		TbSerie.Size = new Size(231, 176);
		TbSerie.TabIndex = 1;
		TbSerie.Text = "Serie";
		TbSerie.UseVisualStyleBackColor = true;
		// 
		// DgvSerie
		// 
		DgvSerie.AllowUserToAddRows = false;
		DgvSerie.AllowUserToDeleteRows = false;
		DgvSerie.AllowUserToResizeRows = false;
		DgvSerie.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		DgvSerie.Dock = DockStyle.Fill;
		DgvSerie.IdColName = null;
		DgvSerie.Location = new Point(75, 3);
		DgvSerie.Margin = new Padding(2, 3, 2, 3);
		DgvSerie.MultiSelect = false;
		DgvSerie.Name = "DgvSerie";
		DgvSerie.RowHeadersVisible = false;
		DgvSerie.RowTemplate.Height = 24;
		DgvSerie.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		DgvSerie.Size = new Size(154, 170);
		DgvSerie.StandardEnter = true;
		DgvSerie.TabIndex = 1;
		// 
		// panel2
		// 
		panel2.Controls.Add(BtnSerieEdit);
		panel2.Dock = DockStyle.Left;
		panel2.Location = new Point(2, 3);
		panel2.Margin = new Padding(2, 3, 2, 3);
		panel2.Name = "panel2";
		panel2.Size = new Size(73, 170);
		panel2.TabIndex = 0;
		// 
		// BtnSerieEdit
		// 
		BtnSerieEdit.Location = new Point(2, 12);
		BtnSerieEdit.Margin = new Padding(2, 3, 2, 3);
		BtnSerieEdit.Name = "BtnSerieEdit";
		BtnSerieEdit.Size = new Size(67, 19);
		BtnSerieEdit.TabIndex = 0;
		BtnSerieEdit.Text = "Bearbeiten";
		BtnSerieEdit.UseVisualStyleBackColor = true;
		BtnSerieEdit.Click += BtnSerieEdit_Click;
		// 
		// TbAuszeichnunglimite
		// 
		TbAuszeichnunglimite.Controls.Add(DgvAuszeichnung);
		TbAuszeichnunglimite.Controls.Add(panel1);
		TbAuszeichnunglimite.Location = new Point(4, 22);
		TbAuszeichnunglimite.Margin = new Padding(2, 3, 2, 3);
		TbAuszeichnunglimite.Name = "TbAuszeichnunglimite";
		TbAuszeichnunglimite.Padding = new Padding(2, 3, 2, 3);
		TbAuszeichnunglimite.Size = new Size(231, 176);
		TbAuszeichnunglimite.TabIndex = 2;
		TbAuszeichnunglimite.Text = "Auszeichnungslimite";
		TbAuszeichnunglimite.UseVisualStyleBackColor = true;
		// 
		// DgvAuszeichnung
		// 
		DgvAuszeichnung.AllowUserToAddRows = false;
		DgvAuszeichnung.AllowUserToDeleteRows = false;
		DgvAuszeichnung.AllowUserToResizeRows = false;
		DgvAuszeichnung.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		DgvAuszeichnung.Dock = DockStyle.Fill;
		DgvAuszeichnung.IdColName = null;
		DgvAuszeichnung.Location = new Point(75, 3);
		DgvAuszeichnung.Margin = new Padding(2, 3, 2, 3);
		DgvAuszeichnung.MultiSelect = false;
		DgvAuszeichnung.Name = "DgvAuszeichnung";
		DgvAuszeichnung.RowHeadersVisible = false;
		DgvAuszeichnung.RowTemplate.Height = 24;
		DgvAuszeichnung.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		DgvAuszeichnung.Size = new Size(154, 170);
		DgvAuszeichnung.StandardEnter = true;
		DgvAuszeichnung.TabIndex = 1;
		// 
		// panel1
		// 
		panel1.Controls.Add(BtnAuszeichnungEdit);
		panel1.Dock = DockStyle.Left;
		panel1.Location = new Point(2, 3);
		panel1.Margin = new Padding(2, 3, 2, 3);
		panel1.Name = "panel1";
		panel1.Size = new Size(73, 170);
		panel1.TabIndex = 0;
		// 
		// BtnAuszeichnungEdit
		// 
		BtnAuszeichnungEdit.Location = new Point(2, 12);
		BtnAuszeichnungEdit.Margin = new Padding(2, 3, 2, 3);
		BtnAuszeichnungEdit.Name = "BtnAuszeichnungEdit";
		BtnAuszeichnungEdit.Size = new Size(67, 19);
		BtnAuszeichnungEdit.TabIndex = 0;
		BtnAuszeichnungEdit.Text = "Bearbeiten";
		BtnAuszeichnungEdit.UseVisualStyleBackColor = true;
		BtnAuszeichnungEdit.Click += BtnAuszeichnungEdit_Click;
		// 
		// MyFilterTimer
		// 
		MyFilterTimer.Interval = 500;
		MyFilterTimer.Tick += MyFilterTimer_Tick;
		// 
		// FormStich
		// 
		AutoScaleDimensions = new SizeF(6F, 13F);
		AutoScaleMode = AutoScaleMode.Font;
		ClientSize = new Size(416, 267);
		Controls.Add(PanListe);
		Controls.Add(splitter1);
		Controls.Add(PanEdit);
		Controls.Add(TlpCommand);
		Icon = (Icon)resources.GetObject("$this.Icon");
		Margin = new Padding(2, 3, 2, 3);
		MinimumSize = new Size(432, 287);
		Name = "FormStich";
		Text = "Stich bearbeiten";
		FormClosing += FormStich_FormClosing;
		Load += FormStich_Load;
		TlpCommand.ResumeLayout(false);
		PanFilter.ResumeLayout(false);
		PanFilter.PerformLayout();
		PanListe.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)DgvList).EndInit();
		PanEdit.ResumeLayout(false);
		PanEdit.PerformLayout();
		TcStich.ResumeLayout(false);
		TbDetail.ResumeLayout(false);
		TbDetail.PerformLayout();
		TbSerie.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)DgvSerie).EndInit();
		panel2.ResumeLayout(false);
		TbAuszeichnunglimite.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)DgvAuszeichnung).EndInit();
		panel1.ResumeLayout(false);
		ResumeLayout(false);
	}

	#endregion

	private TableLayoutPanel TlpCommand;
	private Button BtnNeu;
	private Button BtnSpeichern;
	private Button BtnSchliesen;
	private Button BtnAktualisieren;
	private Button BtnLöschen;
	private TextBox TxtFilter;
	private Label LblFilter;
	private Panel PanFilter;
	private Kontrol.MyDataGridView DgvList;
	private Panel PanListe;
	private Label LblPanEdit;
	private Splitter splitter1;
	private Panel PanEdit;
	private TabControl TcStich;
	private TabPage TbDetail;
	private TextBox TxtStichName;
	private Label LblStichName;
	private ComboBox CboGruppenGrösse;
	private TextBox TxtStichBezeichnung;
	private Label LblStichBezeichnung;
	private Label LblGruppenGrösse;
	private TabPage TbSerie;
	private TabPage TbAuszeichnunglimite;
	private Kontrol.MyDataGridView DgvSerie;
	private Panel panel2;
	private Button BtnSerieEdit;
	private Kontrol.MyDataGridView DgvAuszeichnung;
	private Panel panel1;
	private Button BtnAuszeichnungEdit;
	private ComboBox CboAnzahlSerie;
	private Label LblAnzahlSerie;
	private System.Windows.Forms.Timer MyFilterTimer;
	private Label LblStichNameKurz;
	private TextBox TxtStichNameKurz;
	private Label LblSortierArtEinzel;
	private ComboBox CboSortierArtEinzel;
	private ComboBox CboSortierArtGruppe;
	private Label LblSortierArtGruppe;
}
