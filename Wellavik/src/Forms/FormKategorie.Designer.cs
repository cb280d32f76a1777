namespace Wellavik.Forms
{
    partial class FormKategorie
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKategorie));
            this.LblFilter = new System.Windows.Forms.Label();
            this.PanFilter = new System.Windows.Forms.Panel();
            this.TxtFilter = new System.Windows.Forms.TextBox();
            this.PanListe = new System.Windows.Forms.Panel();
            this.DgvList = new Wellavik.Kontrol.MyDataGridView();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.TxtKategorieNameKurz = new System.Windows.Forms.TextBox();
            this.BtnSchliesen = new System.Windows.Forms.Button();
            this.BtnAktualisieren = new System.Windows.Forms.Button();
            this.LblKategorie = new System.Windows.Forms.Label();
            this.TxtKategorieName = new System.Windows.Forms.TextBox();
            this.LblKategorieName = new System.Windows.Forms.Label();
            this.LblKategorieNameKurz = new System.Windows.Forms.Label();
            this.BtnNeu = new System.Windows.Forms.Button();
            this.BtnSpeichern = new System.Windows.Forms.Button();
            this.TlpCommand = new System.Windows.Forms.TableLayoutPanel();
            this.BtnLöschen = new System.Windows.Forms.Button();
            this.PanEdit = new System.Windows.Forms.Panel();
            this.LblMinAlter = new System.Windows.Forms.Label();
            this.TxtMinAlter = new System.Windows.Forms.TextBox();
            this.LblMaxAlter = new System.Windows.Forms.Label();
            this.TxtMaxAlter = new System.Windows.Forms.TextBox();
            this.MyFilterTimer = new System.Windows.Forms.Timer(this.components);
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
            this.PanListe.Size = new System.Drawing.Size(248, 190);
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
            this.DgvList.Size = new System.Drawing.Size(248, 142);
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
            this.splitter1.Size = new System.Drawing.Size(9, 190);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            // 
            // TxtKategorieNameKurz
            // 
            this.TxtKategorieNameKurz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtKategorieNameKurz.Location = new System.Drawing.Point(181, 44);
            this.TxtKategorieNameKurz.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtKategorieNameKurz.Name = "TxtKategorieNameKurz";
            this.TxtKategorieNameKurz.Size = new System.Drawing.Size(174, 26);
            this.TxtKategorieNameKurz.TabIndex = 2;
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
            // LblKategorie
            // 
            this.LblKategorie.AutoSize = true;
            this.LblKategorie.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblKategorie.Location = new System.Drawing.Point(7, 11);
            this.LblKategorie.Name = "LblKategorie";
            this.LblKategorie.Size = new System.Drawing.Size(182, 20);
            this.LblKategorie.TabIndex = 0;
            this.LblKategorie.Text = "Kategorie bearbeiten";
            // 
            // TxtKategorieName
            // 
            this.TxtKategorieName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtKategorieName.Location = new System.Drawing.Point(181, 79);
            this.TxtKategorieName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtKategorieName.Name = "TxtKategorieName";
            this.TxtKategorieName.Size = new System.Drawing.Size(174, 26);
            this.TxtKategorieName.TabIndex = 4;
            // 
            // LblKategorieName
            // 
            this.LblKategorieName.AutoSize = true;
            this.LblKategorieName.Location = new System.Drawing.Point(7, 82);
            this.LblKategorieName.Name = "LblKategorieName";
            this.LblKategorieName.Size = new System.Drawing.Size(128, 20);
            this.LblKategorieName.TabIndex = 3;
            this.LblKategorieName.Text = "Kategorie Name";
            // 
            // LblKategorieNameKurz
            // 
            this.LblKategorieNameKurz.AutoSize = true;
            this.LblKategorieNameKurz.Location = new System.Drawing.Point(7, 48);
            this.LblKategorieNameKurz.Name = "LblKategorieNameKurz";
            this.LblKategorieNameKurz.Size = new System.Drawing.Size(162, 20);
            this.LblKategorieNameKurz.TabIndex = 1;
            this.LblKategorieNameKurz.Text = "Kategorie Name kurz";
            // 
            // LblMinAlter
            // 
            this.LblMinAlter.AutoSize = true;
            this.LblMinAlter.Location = new System.Drawing.Point(7, 117);
            this.LblMinAlter.Name = "LblMinAlter";
            this.LblMinAlter.Size = new System.Drawing.Size(78, 20);
            this.LblMinAlter.TabIndex = 5;
            this.LblMinAlter.Text = "Min Alter";
            // 
            // TxtMinAlter
            // 
            this.TxtMinAlter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtMinAlter.Location = new System.Drawing.Point(181, 114);
            this.TxtMinAlter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtMinAlter.Name = "TxtMinAlter";
            this.TxtMinAlter.Size = new System.Drawing.Size(174, 26);
            this.TxtMinAlter.TabIndex = 6;
            // 
            // LblMaxAlter
            // 
            this.LblMaxAlter.AutoSize = true;
            this.LblMaxAlter.Location = new System.Drawing.Point(7, 152);
            this.LblMaxAlter.Name = "LblMaxAlter";
            this.LblMaxAlter.Size = new System.Drawing.Size(82, 20);
            this.LblMaxAlter.TabIndex = 7;
            this.LblMaxAlter.Text = "Max Alter";
            // 
            // TxtMaxAlter
            // 
            this.TxtMaxAlter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtMaxAlter.Location = new System.Drawing.Point(181, 149);
            this.TxtMaxAlter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtMaxAlter.Name = "TxtMaxAlter";
            this.TxtMaxAlter.Size = new System.Drawing.Size(174, 26);
            this.TxtMaxAlter.TabIndex = 8;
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
            this.TlpCommand.Location = new System.Drawing.Point(0, 190);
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
            // PanEdit
            // 
            this.PanEdit.Controls.Add(this.TxtKategorieNameKurz);
            this.PanEdit.Controls.Add(this.LblKategorie);
            this.PanEdit.Controls.Add(this.TxtKategorieName);
            this.PanEdit.Controls.Add(this.LblKategorieName);
            this.PanEdit.Controls.Add(this.LblKategorieNameKurz);
            this.PanEdit.Controls.Add(this.LblMinAlter);
            this.PanEdit.Controls.Add(this.TxtMinAlter);
            this.PanEdit.Controls.Add(this.LblMaxAlter);
            this.PanEdit.Controls.Add(this.TxtMaxAlter);
            this.PanEdit.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanEdit.Location = new System.Drawing.Point(257, 0);
            this.PanEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PanEdit.Name = "PanEdit";
            this.PanEdit.Size = new System.Drawing.Size(359, 190);
            this.PanEdit.TabIndex = 2;
            // 
            // MyFilterTimer
            // 
            this.MyFilterTimer.Interval = 500;
            this.MyFilterTimer.Tick += new System.EventHandler(this.MyFilterTimer_Tick);
            // 
            // FormKategorie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 258);
            this.Controls.Add(this.PanListe);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.PanEdit);
            this.Controls.Add(this.TlpCommand);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(638, 314);
            this.Name = "FormKategorie";
            this.Text = "Kategorie bearbeiten";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormKategorie_FormClosing);
            this.Load += new System.EventHandler(this.FormKategorie_Load);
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
        private System.Windows.Forms.TextBox TxtKategorieNameKurz;
        private System.Windows.Forms.Button BtnSchliesen;
        private System.Windows.Forms.Button BtnAktualisieren;
        private System.Windows.Forms.Label LblKategorie;
        private System.Windows.Forms.TextBox TxtKategorieName;
        private System.Windows.Forms.Label LblKategorieName;
        private System.Windows.Forms.Label LblKategorieNameKurz;
        private System.Windows.Forms.Button BtnNeu;
        private System.Windows.Forms.Button BtnSpeichern;
        private System.Windows.Forms.TableLayoutPanel TlpCommand;
        private System.Windows.Forms.Button BtnLöschen;
        private System.Windows.Forms.Panel PanEdit;
        private Wellavik.Kontrol.MyDataGridView DgvList;
        private System.Windows.Forms.Timer MyFilterTimer;
        private System.Windows.Forms.Label LblMinAlter;
        private System.Windows.Forms.TextBox TxtMinAlter;
        private System.Windows.Forms.Label LblMaxAlter;
        private System.Windows.Forms.TextBox TxtMaxAlter;
    }
}
