namespace Wellavik.Forms
{
    partial class FormAnlass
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAnlass));
            this.LblFilter = new System.Windows.Forms.Label();
            this.PanFilter = new System.Windows.Forms.Panel();
            this.TxtFilter = new System.Windows.Forms.TextBox();
            this.PanListe = new System.Windows.Forms.Panel();
            this.DgvList = new Wellavik.Kontrol.MyDataGridView();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.TxtAnlassJahr = new System.Windows.Forms.TextBox();
            this.BtnSchliesen = new System.Windows.Forms.Button();
            this.BtnAktualisieren = new System.Windows.Forms.Button();
            this.LblAnlass = new System.Windows.Forms.Label();
            this.TxtAnlassBezeichnung = new System.Windows.Forms.TextBox();
            this.LblAnlassBezeichnung = new System.Windows.Forms.Label();
            this.LblAnlassJahr = new System.Windows.Forms.Label();
            this.BtnNeu = new System.Windows.Forms.Button();
            this.BtnSpeichern = new System.Windows.Forms.Button();
            this.TlpCommand = new System.Windows.Forms.TableLayoutPanel();
            this.BtnLöschen = new System.Windows.Forms.Button();
            this.PanEdit = new System.Windows.Forms.Panel();
            this.MyFilterTimer = new System.Windows.Forms.Timer(this.components);
            this.LblAnzahlStich = new System.Windows.Forms.Label();
            this.BtnStichEdit = new System.Windows.Forms.Button();
            this.PanFilter.SuspendLayout();
            this.PanListe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvList)).BeginInit();
            this.TlpCommand.SuspendLayout();
            this.PanEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // LblFilter
            // 
            this.LblFilter.AutoSize = true;
            this.LblFilter.Location = new System.Drawing.Point(3, 11);
            this.LblFilter.Name = "LblFilter";
            this.LblFilter.Size = new System.Drawing.Size(44, 20);
            this.LblFilter.TabIndex = 0;
            this.LblFilter.Text = "Filter";
            // 
            // PanFilter
            // 
            this.PanFilter.Controls.Add(this.TxtFilter);
            this.PanFilter.Controls.Add(this.LblFilter);
            this.PanFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanFilter.Location = new System.Drawing.Point(0, 0);
            this.PanFilter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PanFilter.Name = "PanFilter";
            this.PanFilter.Size = new System.Drawing.Size(248, 48);
            this.PanFilter.TabIndex = 0;
            // 
            // TxtFilter
            // 
            this.TxtFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtFilter.Location = new System.Drawing.Point(54, 8);
            this.TxtFilter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtFilter.Name = "TxtFilter";
            this.TxtFilter.Size = new System.Drawing.Size(187, 26);
            this.TxtFilter.TabIndex = 1;
            this.TxtFilter.TextChanged += new System.EventHandler(this.TxtFilter_TextChanged);
            // 
            // PanListe
            // 
            this.PanListe.Controls.Add(this.DgvList);
            this.PanListe.Controls.Add(this.PanFilter);
            this.PanListe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanListe.Location = new System.Drawing.Point(0, 0);
            this.PanListe.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PanListe.Name = "PanListe";
            this.PanListe.Size = new System.Drawing.Size(248, 212);
            this.PanListe.TabIndex = 0;
            // 
            // DgvList
            // 
            this.DgvList.AllowUserToAddRows = false;
            this.DgvList.AllowUserToDeleteRows = false;
            this.DgvList.AllowUserToResizeRows = false;
            this.DgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvList.IdColName = null;
            this.DgvList.Location = new System.Drawing.Point(0, 48);
            this.DgvList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DgvList.MultiSelect = false;
            this.DgvList.Name = "DgvList";
            this.DgvList.RowHeadersVisible = false;
            this.DgvList.RowTemplate.Height = 24;
            this.DgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvList.Size = new System.Drawing.Size(248, 164);
            this.DgvList.TabIndex = 1;
            this.DgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvList_CellClick);
            this.DgvList.SelectionChanged += new System.EventHandler(this.DgvList_SelectionChanged);
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(248, 0);
            this.splitter1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitter1.MinExtra = 100;
            this.splitter1.MinSize = 200;
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(9, 212);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            // 
            // TxtAnlassJahr
            // 
            this.TxtAnlassJahr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtAnlassJahr.Location = new System.Drawing.Point(181, 44);
            this.TxtAnlassJahr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtAnlassJahr.Name = "TxtAnlassJahr";
            this.TxtAnlassJahr.Size = new System.Drawing.Size(174, 26);
            this.TxtAnlassJahr.TabIndex = 2;
            // 
            // BtnSchliesen
            // 
            this.BtnSchliesen.Location = new System.Drawing.Point(495, 4);
            this.BtnSchliesen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnSchliesen.Name = "BtnSchliesen";
            this.BtnSchliesen.Size = new System.Drawing.Size(117, 60);
            this.BtnSchliesen.TabIndex = 4;
            this.BtnSchliesen.Text = "Schliessen";
            this.BtnSchliesen.UseVisualStyleBackColor = true;
            this.BtnSchliesen.Click += new System.EventHandler(this.BtnSchliesen_Click);
            // 
            // BtnAktualisieren
            // 
            this.BtnAktualisieren.Location = new System.Drawing.Point(3, 4);
            this.BtnAktualisieren.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnAktualisieren.Name = "BtnAktualisieren";
            this.BtnAktualisieren.Size = new System.Drawing.Size(117, 60);
            this.BtnAktualisieren.TabIndex = 3;
            this.BtnAktualisieren.Text = "Aktualisieren";
            this.BtnAktualisieren.UseVisualStyleBackColor = true;
            this.BtnAktualisieren.Click += new System.EventHandler(this.BtnAktualisieren_Click);
            // 
            // LblAnlass
            // 
            this.LblAnlass.AutoSize = true;
            this.LblAnlass.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAnlass.Location = new System.Drawing.Point(7, 11);
            this.LblAnlass.Name = "LblAnlass";
            this.LblAnlass.Size = new System.Drawing.Size(182, 20);
            this.LblAnlass.TabIndex = 0;
            this.LblAnlass.Text = "Anlass bearbeiten";
            // 
            // TxtAnlassBezeichnung
            // 
            this.TxtAnlassBezeichnung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtAnlassBezeichnung.Location = new System.Drawing.Point(181, 79);
            this.TxtAnlassBezeichnung.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtAnlassBezeichnung.Name = "TxtAnlassBezeichnung";
            this.TxtAnlassBezeichnung.Size = new System.Drawing.Size(174, 26);
            this.TxtAnlassBezeichnung.TabIndex = 4;
            // 
            // LblAnlassBezeichnung
            // 
            this.LblAnlassBezeichnung.AutoSize = true;
            this.LblAnlassBezeichnung.Location = new System.Drawing.Point(7, 82);
            this.LblAnlassBezeichnung.Name = "LblAnlassBezeichnung";
            this.LblAnlassBezeichnung.Size = new System.Drawing.Size(128, 20);
            this.LblAnlassBezeichnung.TabIndex = 3;
            this.LblAnlassBezeichnung.Text = "Bezeichnung";
            // 
            // LblAnlassJahr
            // 
            this.LblAnlassJahr.AutoSize = true;
            this.LblAnlassJahr.Location = new System.Drawing.Point(7, 48);
            this.LblAnlassJahr.Name = "LblAnlassJahr";
            this.LblAnlassJahr.Size = new System.Drawing.Size(162, 20);
            this.LblAnlassJahr.TabIndex = 1;
            this.LblAnlassJahr.Text = "Jahr";
            // 
            // BtnNeu
            // 
            this.BtnNeu.Location = new System.Drawing.Point(247, 4);
            this.BtnNeu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnNeu.Name = "BtnNeu";
            this.BtnNeu.Size = new System.Drawing.Size(118, 60);
            this.BtnNeu.TabIndex = 0;
            this.BtnNeu.Text = "Neu";
            this.BtnNeu.UseVisualStyleBackColor = true;
            this.BtnNeu.Click += new System.EventHandler(this.BtnNeu_Click);
            // 
            // BtnSpeichern
            // 
            this.BtnSpeichern.Location = new System.Drawing.Point(371, 4);
            this.BtnSpeichern.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnSpeichern.Name = "BtnSpeichern";
            this.BtnSpeichern.Size = new System.Drawing.Size(118, 60);
            this.BtnSpeichern.TabIndex = 1;
            this.BtnSpeichern.Text = "Speichern";
            this.BtnSpeichern.UseVisualStyleBackColor = true;
            this.BtnSpeichern.Click += new System.EventHandler(this.BtnSpeichern_Click);
            // 
            // TlpCommand
            // 
            this.TlpCommand.ColumnCount = 6;
            this.TlpCommand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 124F));
            this.TlpCommand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 124F));
            this.TlpCommand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpCommand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 124F));
            this.TlpCommand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 124F));
            this.TlpCommand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 124F));
            this.TlpCommand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TlpCommand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TlpCommand.Controls.Add(this.BtnSchliesen, 5, 0);
            this.TlpCommand.Controls.Add(this.BtnSpeichern, 4, 0);
            this.TlpCommand.Controls.Add(this.BtnNeu, 3, 0);
            this.TlpCommand.Controls.Add(this.BtnLöschen, 1, 0);
            this.TlpCommand.Controls.Add(this.BtnAktualisieren, 0, 0);
            this.TlpCommand.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TlpCommand.Location = new System.Drawing.Point(0, 212);
            this.TlpCommand.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TlpCommand.Name = "TlpCommand";
            this.TlpCommand.RowCount = 1;
            this.TlpCommand.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpCommand.Size = new System.Drawing.Size(616, 68);
            this.TlpCommand.TabIndex = 3;
            // 
            // BtnLöschen
            // 
            this.BtnLöschen.Location = new System.Drawing.Point(127, 4);
            this.BtnLöschen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnLöschen.Name = "BtnLöschen";
            this.BtnLöschen.Size = new System.Drawing.Size(117, 60);
            this.BtnLöschen.TabIndex = 2;
            this.BtnLöschen.Text = "Löschen";
            this.BtnLöschen.UseVisualStyleBackColor = true;
            this.BtnLöschen.Click += new System.EventHandler(this.BtnLöschen_Click);
            // 
            // LblAnzahlStich
            // 
            this.LblAnzahlStich.AutoSize = true;
            this.LblAnzahlStich.Location = new System.Drawing.Point(7, 128);
            this.LblAnzahlStich.Name = "LblAnzahlStich";
            this.LblAnzahlStich.Size = new System.Drawing.Size(0, 20);
            this.LblAnzahlStich.TabIndex = 5;
            // 
            // BtnStichEdit
            // 
            this.BtnStichEdit.Location = new System.Drawing.Point(181, 118);
            this.BtnStichEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnStichEdit.Name = "BtnStichEdit";
            this.BtnStichEdit.Size = new System.Drawing.Size(174, 40);
            this.BtnStichEdit.TabIndex = 6;
            this.BtnStichEdit.Text = "Stiche bearbeiten";
            this.BtnStichEdit.UseVisualStyleBackColor = true;
            this.BtnStichEdit.Click += new System.EventHandler(this.BtnStichEdit_Click);
            // 
            // PanEdit
            // 
            this.PanEdit.Controls.Add(this.BtnStichEdit);
            this.PanEdit.Controls.Add(this.LblAnzahlStich);
            this.PanEdit.Controls.Add(this.TxtAnlassJahr);
            this.PanEdit.Controls.Add(this.LblAnlass);
            this.PanEdit.Controls.Add(this.TxtAnlassBezeichnung);
            this.PanEdit.Controls.Add(this.LblAnlassBezeichnung);
            this.PanEdit.Controls.Add(this.LblAnlassJahr);
            this.PanEdit.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanEdit.Location = new System.Drawing.Point(257, 0);
            this.PanEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PanEdit.Name = "PanEdit";
            this.PanEdit.Size = new System.Drawing.Size(359, 212);
            this.PanEdit.TabIndex = 2;
            // 
            // MyFilterTimer
            // 
            this.MyFilterTimer.Interval = 500;
            this.MyFilterTimer.Tick += new System.EventHandler(this.MyFilterTimer_Tick);
            // 
            // FormAnlass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 280);
            this.Controls.Add(this.PanListe);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.PanEdit);
            this.Controls.Add(this.TlpCommand);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(638, 336);
            this.Name = "FormAnlass";
            this.Text = "Anlass bearbeiten";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAnlass_FormClosing);
            this.Load += new System.EventHandler(this.FormAnlass_Load);
            this.PanFilter.ResumeLayout(false);
            this.PanFilter.PerformLayout();
            this.PanListe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvList)).EndInit();
            this.TlpCommand.ResumeLayout(false);
            this.PanEdit.ResumeLayout(false);
            this.PanEdit.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label LblFilter;
        private System.Windows.Forms.Panel PanFilter;
        private System.Windows.Forms.TextBox TxtFilter;
        private System.Windows.Forms.Panel PanListe;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.TextBox TxtAnlassJahr;
        private System.Windows.Forms.Button BtnSchliesen;
        private System.Windows.Forms.Button BtnAktualisieren;
        private System.Windows.Forms.Label LblAnlass;
        private System.Windows.Forms.TextBox TxtAnlassBezeichnung;
        private System.Windows.Forms.Label LblAnlassBezeichnung;
        private System.Windows.Forms.Label LblAnlassJahr;
        private System.Windows.Forms.Button BtnNeu;
        private System.Windows.Forms.Button BtnSpeichern;
        private System.Windows.Forms.TableLayoutPanel TlpCommand;
        private System.Windows.Forms.Button BtnLöschen;
        private System.Windows.Forms.Panel PanEdit;
        private Wellavik.Kontrol.MyDataGridView DgvList;
        private System.Windows.Forms.Timer MyFilterTimer;
        private System.Windows.Forms.Label LblAnzahlStich;
        private System.Windows.Forms.Button BtnStichEdit;
    }
}
