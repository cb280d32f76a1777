namespace Wellavik
{
    partial class MainForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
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

        #region Vom Windows Form-Designbe generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            MsMainMenue = new System.Windows.Forms.MenuStrip();
            MnuItDatei = new System.Windows.Forms.ToolStripMenuItem();
            MnuItEinstellung = new System.Windows.Forms.ToolStripMenuItem();
            MnuItAnlass = new System.Windows.Forms.ToolStripMenuItem();
            MnuItVerein = new System.Windows.Forms.ToolStripMenuItem();
            MnuItWaffenTyp = new System.Windows.Forms.ToolStripMenuItem();
            MnuItStich = new System.Windows.Forms.ToolStripMenuItem();
            MnuItKategorie = new System.Windows.Forms.ToolStripMenuItem();
            MnuItAuszeichnung = new System.Windows.Forms.ToolStripMenuItem();
            MnuItRanglisten = new System.Windows.Forms.ToolStripMenuItem();
            MnuItRangliste = new System.Windows.Forms.ToolStripMenuItem();
            MnuItStatistik = new System.Windows.Forms.ToolStripMenuItem();
            MnuItDBConnection = new System.Windows.Forms.ToolStripMenuItem();
            MnuItImportExport = new System.Windows.Forms.ToolStripMenuItem();
            MnuItDataImport = new System.Windows.Forms.ToolStripMenuItem();
            MnuItDataExport = new System.Windows.Forms.ToolStripMenuItem();
            MnuItBeenden = new System.Windows.Forms.ToolStripMenuItem();
            MnuItSchütze = new System.Windows.Forms.ToolStripMenuItem();
            MnuItGruppe = new System.Windows.Forms.ToolStripMenuItem();
            MnuItResultat = new System.Windows.Forms.ToolStripMenuItem();
            MnuItFenster = new System.Windows.Forms.ToolStripMenuItem();
            MnuItNebeneinander = new System.Windows.Forms.ToolStripMenuItem();
            MnuItUntereinander = new System.Windows.Forms.ToolStripMenuItem();
            MnuItUebereinander = new System.Windows.Forms.ToolStripMenuItem();
            MyBackupTimer = new System.Windows.Forms.Timer(components);
            MsMainMenue.SuspendLayout();
            SuspendLayout();
            // 
            // MsMainMenue
            // 
            MsMainMenue.ImageScalingSize = new System.Drawing.Size(20, 20);
            MsMainMenue.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { MnuItDatei, MnuItSchütze, MnuItGruppe, MnuItResultat, MnuItFenster });
            MsMainMenue.Location = new System.Drawing.Point(0, 0);
            MsMainMenue.Name = "MsMainMenue";
            MsMainMenue.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            MsMainMenue.Size = new System.Drawing.Size(778, 33);
            MsMainMenue.TabIndex = 1;
            MsMainMenue.Text = "menuStrip1";
            // 
            // MnuItDatei
            // 
            MnuItDatei.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { MnuItEinstellung, MnuItRanglisten, MnuItDBConnection, MnuItImportExport, MnuItBeenden });
            MnuItDatei.Name = "MnuItDatei";
            MnuItDatei.Size = new System.Drawing.Size(65, 29);
            MnuItDatei.Text = "&Datei";
            // 
            // MnuItEinstellung
            // 
            MnuItEinstellung.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { MnuItAnlass, MnuItVerein, MnuItWaffenTyp, MnuItStich, MnuItKategorie, MnuItAuszeichnung });
            MnuItEinstellung.Name = "MnuItEinstellung";
            MnuItEinstellung.Size = new System.Drawing.Size(252, 30);
            MnuItEinstellung.Text = "&Einstellung";
            // 
            // MnuItAnlass
            // 
            MnuItAnlass.Name = "MnuItAnlass";
            MnuItAnlass.Size = new System.Drawing.Size(206, 30);
            MnuItAnlass.Text = "&Anlass";
            MnuItAnlass.Click += MnuItFormStart_Click;
            // 
            // MnuItVerein
            // 
            MnuItVerein.Name = "MnuItVerein";
            MnuItVerein.Size = new System.Drawing.Size(206, 30);
            MnuItVerein.Text = "&Verein";
            MnuItVerein.Click += MnuItFormStart_Click;
            // 
            // MnuItWaffenTyp
            // 
            MnuItWaffenTyp.Name = "MnuItWaffenTyp";
            MnuItWaffenTyp.Size = new System.Drawing.Size(206, 30);
            MnuItWaffenTyp.Text = "WaffenTyp";
            MnuItWaffenTyp.Click += MnuItFormStart_Click;
            // 
            // MnuItStich
            // 
            MnuItStich.Name = "MnuItStich";
            MnuItStich.Size = new System.Drawing.Size(206, 30);
            MnuItStich.Text = "Stich";
            MnuItStich.Click += MnuItFormStart_Click;
            // 
            // MnuItKategorie
            // 
            MnuItKategorie.Name = "MnuItKategorie";
            MnuItKategorie.Size = new System.Drawing.Size(206, 30);
            MnuItKategorie.Text = "Kategorie";
            MnuItKategorie.Click += MnuItFormStart_Click;
            // 
            // MnuItAuszeichnung
            // 
            MnuItAuszeichnung.Name = "MnuItAuszeichnung";
            MnuItAuszeichnung.Size = new System.Drawing.Size(206, 30);
            MnuItAuszeichnung.Text = "Auszeichnung";
            MnuItAuszeichnung.Click += MnuItFormStart_Click;
            // 
            // MnuItRanglisten
            // 
            MnuItRanglisten.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { MnuItRangliste, MnuItStatistik });
            MnuItRanglisten.Name = "MnuItRanglisten";
            MnuItRanglisten.Size = new System.Drawing.Size(252, 30);
            MnuItRanglisten.Text = "Ra&nglisten";
            // 
            // MnuItRangliste
            // 
            MnuItRangliste.Name = "MnuItRangliste";
            MnuItRangliste.Size = new System.Drawing.Size(168, 30);
            MnuItRangliste.Text = "Rang&liste";
            MnuItRangliste.Click += MnuItRangliste_Click;
            // 
            // MnuItStatistik
            // 
            MnuItStatistik.Name = "MnuItStatistik";
            MnuItStatistik.Size = new System.Drawing.Size(168, 30);
            MnuItStatistik.Text = "Stat&istik";
            MnuItStatistik.Click += MnuItStatistik_Click;
            // 
            // MnuItDBConnection
            // 
            MnuItDBConnection.Name = "MnuItDBConnection";
            MnuItDBConnection.Size = new System.Drawing.Size(252, 30);
            MnuItDBConnection.Text = "DBConnection";
            MnuItDBConnection.Click += MnuItFormStart_Click;
            // 
            // MnuItImportExport
            // 
            MnuItImportExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { MnuItDataImport, MnuItDataExport });
            MnuItImportExport.Name = "MnuItImportExport";
            MnuItImportExport.Size = new System.Drawing.Size(252, 30);
            MnuItImportExport.Text = "ImportExport";
            // 
            // MnuItDataImport
            // 
            MnuItDataImport.Name = "MnuItDataImport";
            MnuItDataImport.Size = new System.Drawing.Size(252, 30);
            MnuItDataImport.Text = "Daten Import";
            MnuItDataImport.Click += MnuItDataImport_Click;
            // 
            // MnuItDataExport
            // 
            MnuItDataExport.Name = "MnuItDataExport";
            MnuItDataExport.Size = new System.Drawing.Size(252, 30);
            MnuItDataExport.Text = "Daten Export";
            MnuItDataExport.Click += MnuItDataExport_Click;
            // 
            // MnuItBeenden
            // 
            MnuItBeenden.Name = "MnuItBeenden";
            MnuItBeenden.Size = new System.Drawing.Size(252, 30);
            MnuItBeenden.Text = "B&eenden";
            MnuItBeenden.Click += MnuItBeenden_Click;
            // 
            // MnuItSchütze
            // 
            MnuItSchütze.Name = "MnuItSchütze";
            MnuItSchütze.Size = new System.Drawing.Size(85, 29);
            MnuItSchütze.Text = "&Schütze";
            MnuItSchütze.Click += MnuItFormStart_Click;
            // 
            // MnuItGruppe
            // 
            MnuItGruppe.Name = "MnuItGruppe";
            MnuItGruppe.Size = new System.Drawing.Size(83, 29);
            MnuItGruppe.Text = "&Gruppe";
            MnuItGruppe.Click += MnuItFormStart_Click;
            // 
            // MnuItResultat
            // 
            MnuItResultat.Name = "MnuItResultat";
            MnuItResultat.Size = new System.Drawing.Size(86, 29);
            MnuItResultat.Text = "&Resultat";
            MnuItResultat.Click += MnuItFormStart_Click;
            // 
            // MnuItFenster
            // 
            MnuItFenster.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { MnuItNebeneinander, MnuItUntereinander, MnuItUebereinander });
            MnuItFenster.Name = "MnuItFenster";
            MnuItFenster.Size = new System.Drawing.Size(81, 29);
            MnuItFenster.Text = "&Fenster";
            // 
            // MnuItNebeneinander
            // 
            MnuItNebeneinander.Name = "MnuItNebeneinander";
            MnuItNebeneinander.Size = new System.Drawing.Size(216, 30);
            MnuItNebeneinander.Text = "Nebeneinander";
            MnuItNebeneinander.Click += MnuItNebeneinander_Click;
            // 
            // MnuItUntereinander
            // 
            MnuItUntereinander.Name = "MnuItUntereinander";
            MnuItUntereinander.Size = new System.Drawing.Size(216, 30);
            MnuItUntereinander.Text = "Untereinander";
            MnuItUntereinander.Click += MnuItUntereinander_Click;
            // 
            // MnuItUebereinander
            // 
            MnuItUebereinander.Name = "MnuItUebereinander";
            MnuItUebereinander.Size = new System.Drawing.Size(216, 30);
            MnuItUebereinander.Text = "Übereinander";
            MnuItUebereinander.Click += MnuItUebereinander_Click;
            // 
            // MyBackupTimer
            // 
            MyBackupTimer.Interval = 600000;
            MyBackupTimer.Tick += MyBackupTimer_Tick;
            // 
            // MainForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(778, 744);
            Controls.Add(MsMainMenue);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            IsMdiContainer = true;
            MainMenuStrip = MsMainMenue;
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            MinimumSize = new System.Drawing.Size(770, 650);
            Name = "MainForm";
            Text = "Schiessen";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            FormClosing += MainForm_FormClosing;
            Load += MainForm_Load;
            MdiChildActivate += MainForm_MdiChildActivate;
            Shown += MainForm_Shown;
            MsMainMenue.ResumeLayout(false);
            MsMainMenue.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip MsMainMenue;
        private System.Windows.Forms.ToolStripMenuItem MnuItDatei;
        private System.Windows.Forms.ToolStripMenuItem MnuItSchütze;
        private System.Windows.Forms.ToolStripMenuItem MnuItGruppe;
        private System.Windows.Forms.ToolStripMenuItem MnuItResultat;
        private System.Windows.Forms.ToolStripMenuItem MnuItEinstellung;
        private System.Windows.Forms.ToolStripMenuItem MnuItAnlass;
        private System.Windows.Forms.ToolStripMenuItem MnuItVerein;
        private System.Windows.Forms.ToolStripMenuItem MnuItRanglisten;
        private System.Windows.Forms.ToolStripMenuItem MnuItRangliste;
        private System.Windows.Forms.ToolStripMenuItem MnuItStatistik;
        private System.Windows.Forms.ToolStripMenuItem MnuItDBConnection;
        private System.Windows.Forms.ToolStripMenuItem MnuItFenster;
        private System.Windows.Forms.ToolStripMenuItem MnuItNebeneinander;
        private System.Windows.Forms.ToolStripMenuItem MnuItUntereinander;
        private System.Windows.Forms.ToolStripMenuItem MnuItUebereinander;
        private System.Windows.Forms.ToolStripMenuItem MnuItWaffenTyp;
        private System.Windows.Forms.ToolStripMenuItem MnuItStich;
        private System.Windows.Forms.ToolStripMenuItem MnuItKategorie;
        private System.Windows.Forms.ToolStripMenuItem MnuItAuszeichnung;
        private System.Windows.Forms.ToolStripMenuItem MnuItBeenden;
        private System.Windows.Forms.Timer MyBackupTimer;
        private System.Windows.Forms.ToolStripMenuItem MnuItImportExport;
        private System.Windows.Forms.ToolStripMenuItem MnuItDataImport;
        private System.Windows.Forms.ToolStripMenuItem MnuItDataExport;
    }
}
