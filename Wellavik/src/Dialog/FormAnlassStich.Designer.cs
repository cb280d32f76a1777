namespace Wellavik.Dialog
{
    partial class FormAnlassStich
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAnlassStich));
            this.TlpCommand = new System.Windows.Forms.TableLayoutPanel();
            this.BtnSchliesen = new System.Windows.Forms.Button();
            this.BtnAktualisieren = new System.Windows.Forms.Button();
            this.PanFilter = new System.Windows.Forms.Panel();
            this.TxtFilter = new System.Windows.Forms.TextBox();
            this.LblFilter = new System.Windows.Forms.Label();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.PanEdit = new System.Windows.Forms.Panel();
            this.BtnLöschen = new System.Windows.Forms.Button();
            this.BtnHinzufügen = new System.Windows.Forms.Button();
            this.DgvAnlassStich = new Wellavik.Kontrol.MyDataGridView();
            this.LblAnlassStich = new System.Windows.Forms.Label();
            this.DgvList = new Wellavik.Kontrol.MyDataGridView();
            this.TlpCommand.SuspendLayout();
            this.PanFilter.SuspendLayout();
            this.PanEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvAnlassStich)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // TlpCommand
            // 
            this.TlpCommand.ColumnCount = 3;
            this.TlpCommand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.TlpCommand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpCommand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.TlpCommand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TlpCommand.Controls.Add(this.BtnSchliesen, 2, 0);
            this.TlpCommand.Controls.Add(this.BtnAktualisieren, 0, 0);
            this.TlpCommand.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TlpCommand.Location = new System.Drawing.Point(0, 383);
            this.TlpCommand.Name = "TlpCommand";
            this.TlpCommand.RowCount = 1;
            this.TlpCommand.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpCommand.Size = new System.Drawing.Size(811, 54);
            this.TlpCommand.TabIndex = 4;
            // 
            // BtnSchliesen
            // 
            this.BtnSchliesen.Location = new System.Drawing.Point(704, 3);
            this.BtnSchliesen.Name = "BtnSchliesen";
            this.BtnSchliesen.Size = new System.Drawing.Size(104, 48);
            this.BtnSchliesen.TabIndex = 1;
            this.BtnSchliesen.Text = "Schliessen";
            this.BtnSchliesen.UseVisualStyleBackColor = true;
            this.BtnSchliesen.Click += new System.EventHandler(this.BtnSchliesen_Click);
            // 
            // BtnAktualisieren
            // 
            this.BtnAktualisieren.Location = new System.Drawing.Point(3, 3);
            this.BtnAktualisieren.Name = "BtnAktualisieren";
            this.BtnAktualisieren.Size = new System.Drawing.Size(104, 48);
            this.BtnAktualisieren.TabIndex = 0;
            this.BtnAktualisieren.Text = "Aktualisieren";
            this.BtnAktualisieren.UseVisualStyleBackColor = true;
            this.BtnAktualisieren.Click += new System.EventHandler(this.BtnAktualisieren_Click);
            // 
            // PanFilter
            // 
            this.PanFilter.Controls.Add(this.TxtFilter);
            this.PanFilter.Controls.Add(this.LblFilter);
            this.PanFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanFilter.Location = new System.Drawing.Point(0, 0);
            this.PanFilter.Name = "PanFilter";
            this.PanFilter.Size = new System.Drawing.Size(358, 38);
            this.PanFilter.TabIndex = 0;
            // 
            // TxtFilter
            // 
            this.TxtFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtFilter.Location = new System.Drawing.Point(48, 6);
            this.TxtFilter.Name = "TxtFilter";
            this.TxtFilter.Size = new System.Drawing.Size(305, 22);
            this.TxtFilter.TabIndex = 0;
            this.TxtFilter.TextChanged += new System.EventHandler(this.TxtFilter_TextChanged);
            // 
            // LblFilter
            // 
            this.LblFilter.AutoSize = true;
            this.LblFilter.Location = new System.Drawing.Point(3, 9);
            this.LblFilter.Name = "LblFilter";
            this.LblFilter.Size = new System.Drawing.Size(39, 17);
            this.LblFilter.TabIndex = 1;
            this.LblFilter.Text = "Filter";
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(358, 0);
            this.splitter1.MinExtra = 100;
            this.splitter1.MinSize = 200;
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(8, 383);
            this.splitter1.TabIndex = 2;
            this.splitter1.TabStop = false;
            // 
            // PanEdit
            // 
            this.PanEdit.Controls.Add(this.BtnLöschen);
            this.PanEdit.Controls.Add(this.BtnHinzufügen);
            this.PanEdit.Controls.Add(this.DgvAnlassStich);
            this.PanEdit.Controls.Add(this.LblAnlassStich);
            this.PanEdit.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanEdit.Location = new System.Drawing.Point(366, 0);
            this.PanEdit.Name = "PanEdit";
            this.PanEdit.Size = new System.Drawing.Size(445, 383);
            this.PanEdit.TabIndex = 3;
            // 
            // BtnLöschen
            // 
            this.BtnLöschen.Location = new System.Drawing.Point(6, 30);
            this.BtnLöschen.Name = "BtnLöschen";
            this.BtnLöschen.Size = new System.Drawing.Size(30, 30);
            this.BtnLöschen.TabIndex = 0;
            this.BtnLöschen.Text = "<";
            this.BtnLöschen.UseVisualStyleBackColor = true;
            this.BtnLöschen.Click += new System.EventHandler(this.BtnLöschen_Click);
            // 
            // BtnHinzufügen
            // 
            this.BtnHinzufügen.Location = new System.Drawing.Point(42, 30);
            this.BtnHinzufügen.Name = "BtnHinzufügen";
            this.BtnHinzufügen.Size = new System.Drawing.Size(30, 30);
            this.BtnHinzufügen.TabIndex = 1;
            this.BtnHinzufügen.Text = ">";
            this.BtnHinzufügen.UseVisualStyleBackColor = true;
            this.BtnHinzufügen.Click += new System.EventHandler(this.BtnHinzufügen_Click);
            // 
            // DgvAnlassStich
            // 
            this.DgvAnlassStich.AllowUserToAddRows = false;
            this.DgvAnlassStich.AllowUserToDeleteRows = false;
            this.DgvAnlassStich.AllowUserToResizeRows = false;
            this.DgvAnlassStich.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DgvAnlassStich.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvAnlassStich.IdColName = null;
            this.DgvAnlassStich.Location = new System.Drawing.Point(78, 30);
            this.DgvAnlassStich.MultiSelect = false;
            this.DgvAnlassStich.Name = "DgvAnlassStich";
            this.DgvAnlassStich.RowHeadersVisible = false;
            this.DgvAnlassStich.RowTemplate.Height = 24;
            this.DgvAnlassStich.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvAnlassStich.Size = new System.Drawing.Size(367, 353);
            this.DgvAnlassStich.TabIndex = 2;
            this.DgvAnlassStich.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvAnlassStich_CellDoubleClick);
            // 
            // LblAnlassStich
            // 
            this.LblAnlassStich.AutoSize = true;
            this.LblAnlassStich.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblAnlassStich.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAnlassStich.Location = new System.Drawing.Point(0, 0);
            this.LblAnlassStich.Name = "LblAnlassStich";
            this.LblAnlassStich.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.LblAnlassStich.Size = new System.Drawing.Size(180, 27);
            this.LblAnlassStich.TabIndex = 0;
            this.LblAnlassStich.Text = "Anlass Stich bearbeiten";
            // 
            // DgvList
            // 
            this.DgvList.AllowUserToAddRows = false;
            this.DgvList.AllowUserToDeleteRows = false;
            this.DgvList.AllowUserToResizeRows = false;
            this.DgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvList.IdColName = null;
            this.DgvList.Location = new System.Drawing.Point(0, 38);
            this.DgvList.MultiSelect = false;
            this.DgvList.Name = "DgvList";
            this.DgvList.RowHeadersVisible = false;
            this.DgvList.RowTemplate.Height = 24;
            this.DgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvList.Size = new System.Drawing.Size(358, 345);
            this.DgvList.TabIndex = 1;
            this.DgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvList_CellClick);
            this.DgvList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvList_CellDoubleClick);
            this.DgvList.SelectionChanged += new System.EventHandler(this.DgvList_SelectionChanged);
            // 
            // FormAnlassStich
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(811, 437);
            this.Controls.Add(this.DgvList);
            this.Controls.Add(this.PanFilter);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.PanEdit);
            this.Controls.Add(this.TlpCommand);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormAnlassStich";
            this.Text = "FormAnlassStich";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAnlassStich_FormClosing);
            this.Load += new System.EventHandler(this.FormAnlassStich_Load);
            this.TlpCommand.ResumeLayout(false);
            this.PanFilter.ResumeLayout(false);
            this.PanFilter.PerformLayout();
            this.PanEdit.ResumeLayout(false);
            this.PanEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvAnlassStich)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvList)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel TlpCommand;
        private System.Windows.Forms.Button BtnSchliesen;
        private System.Windows.Forms.Button BtnAktualisieren;
        private System.Windows.Forms.Panel PanFilter;
        private System.Windows.Forms.TextBox TxtFilter;
        private System.Windows.Forms.Label LblFilter;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel PanEdit;
        private System.Windows.Forms.Button BtnLöschen;
        private System.Windows.Forms.Button BtnHinzufügen;
        private Wellavik.Kontrol.MyDataGridView DgvAnlassStich;
        private System.Windows.Forms.Label LblAnlassStich;
        private Wellavik.Kontrol.MyDataGridView DgvList;
    }
}
