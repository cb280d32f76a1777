namespace Wellavik.Forms
{
	partial class FormVerein : Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVerein));
			this.TlpCommand = new System.Windows.Forms.TableLayoutPanel();
			this.BtnSchliesen = new System.Windows.Forms.Button();
			this.BtnSpeichern = new System.Windows.Forms.Button();
			this.BtnNeu = new System.Windows.Forms.Button();
			this.BtnAktualisieren = new System.Windows.Forms.Button();
			this.BtnLöschen = new System.Windows.Forms.Button();
			this.BtnDrucken = new System.Windows.Forms.Button();
			this.TxtFilter = new System.Windows.Forms.TextBox();
			this.LblFilter = new System.Windows.Forms.Label();
			this.PanFilter = new System.Windows.Forms.Panel();
			this.DgvList = new Wellavik.Kontrol.MyDataGridView();
			this.PanListe = new System.Windows.Forms.Panel();
			this.LblVerein = new System.Windows.Forms.Label();
			this.TxtVereinname = new System.Windows.Forms.TextBox();
			this.LblVereinName = new System.Windows.Forms.Label();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.PanEdit = new System.Windows.Forms.Panel();
			this.TxtKomentar = new System.Windows.Forms.TextBox();
			this.LblKomentar = new System.Windows.Forms.Label();
			this.TxtPLZ = new System.Windows.Forms.TextBox();
			this.LblPLZ = new System.Windows.Forms.Label();
			this.TxtOrt = new System.Windows.Forms.TextBox();
			this.LblOrt = new System.Windows.Forms.Label();
			this.MyFilterTimer = new System.Windows.Forms.Timer(this.components);
			this.TlpCommand.SuspendLayout();
			this.PanFilter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DgvList)).BeginInit();
			this.PanListe.SuspendLayout();
			this.PanEdit.SuspendLayout();
			this.SuspendLayout();
			// 
			// TlpCommand
			// 
			this.TlpCommand.ColumnCount = 7;
			this.TlpCommand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 124F));
			this.TlpCommand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 124F));
			this.TlpCommand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 124F));
			this.TlpCommand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.TlpCommand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 124F));
			this.TlpCommand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 124F));
			this.TlpCommand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 124F));
			this.TlpCommand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.TlpCommand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.TlpCommand.Controls.Add(this.BtnSchliesen, 6, 0);
			this.TlpCommand.Controls.Add(this.BtnSpeichern, 5, 0);
			this.TlpCommand.Controls.Add(this.BtnNeu, 4, 0);
			this.TlpCommand.Controls.Add(this.BtnAktualisieren, 0, 0);
			this.TlpCommand.Controls.Add(this.BtnLöschen, 1, 0);
			this.TlpCommand.Controls.Add(this.BtnDrucken, 2, 0);
			this.TlpCommand.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.TlpCommand.Location = new System.Drawing.Point(0, 218);
			this.TlpCommand.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.TlpCommand.Name = "TlpCommand";
			this.TlpCommand.RowCount = 1;
			this.TlpCommand.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.TlpCommand.Size = new System.Drawing.Size(746, 68);
			this.TlpCommand.TabIndex = 3;
			// 
			// BtnSchliesen
			// 
			this.BtnSchliesen.Location = new System.Drawing.Point(625, 4);
			this.BtnSchliesen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.BtnSchliesen.Name = "BtnSchliesen";
			this.BtnSchliesen.Size = new System.Drawing.Size(117, 60);
			this.BtnSchliesen.TabIndex = 5;
			this.BtnSchliesen.Text = "Schliessen";
			this.BtnSchliesen.UseVisualStyleBackColor = true;
			this.BtnSchliesen.Click += new System.EventHandler(this.BtnSchliesen_Click);
			// 
			// BtnSpeichern
			// 
			this.BtnSpeichern.Location = new System.Drawing.Point(501, 4);
			this.BtnSpeichern.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.BtnSpeichern.Name = "BtnSpeichern";
			this.BtnSpeichern.Size = new System.Drawing.Size(118, 60);
			this.BtnSpeichern.TabIndex = 1;
			this.BtnSpeichern.Text = "Speichern";
			this.BtnSpeichern.UseVisualStyleBackColor = true;
			this.BtnSpeichern.Click += new System.EventHandler(this.BtnSpeichern_Click);
			// 
			// BtnNeu
			// 
			this.BtnNeu.Location = new System.Drawing.Point(377, 4);
			this.BtnNeu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.BtnNeu.Name = "BtnNeu";
			this.BtnNeu.Size = new System.Drawing.Size(118, 60);
			this.BtnNeu.TabIndex = 0;
			this.BtnNeu.Text = "Neu";
			this.BtnNeu.UseVisualStyleBackColor = true;
			this.BtnNeu.Click += new System.EventHandler(this.BtnNeu_Click);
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
			// BtnDrucken
			// 
			this.BtnDrucken.Location = new System.Drawing.Point(251, 4);
			this.BtnDrucken.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.BtnDrucken.Name = "BtnDrucken";
			this.BtnDrucken.Size = new System.Drawing.Size(118, 60);
			this.BtnDrucken.TabIndex = 4;
			this.BtnDrucken.Text = "Drucken";
			this.BtnDrucken.UseVisualStyleBackColor = true;
			this.BtnDrucken.Click += new System.EventHandler(this.BtnDrucken_Click);
			// 
			// TxtFilter
			// 
			this.TxtFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.TxtFilter.Location = new System.Drawing.Point(54, 8);
			this.TxtFilter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.TxtFilter.Name = "TxtFilter";
			this.TxtFilter.Size = new System.Drawing.Size(317, 26);
			this.TxtFilter.TabIndex = 0;
			this.TxtFilter.TextChanged += new System.EventHandler(this.TxtFilter_TextChanged);
			// 
			// LblFilter
			// 
			this.LblFilter.AutoSize = true;
			this.LblFilter.Location = new System.Drawing.Point(3, 11);
			this.LblFilter.Name = "LblFilter";
			this.LblFilter.Size = new System.Drawing.Size(44, 20);
			this.LblFilter.TabIndex = 1;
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
			this.PanFilter.Size = new System.Drawing.Size(378, 48);
			this.PanFilter.TabIndex = 0;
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
			this.DgvList.Size = new System.Drawing.Size(378, 170);
			this.DgvList.TabIndex = 0;
			this.DgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvList_CellClick);
			this.DgvList.SelectionChanged += new System.EventHandler(this.DgvList_SelectionChanged);
			// 
			// PanListe
			// 
			this.PanListe.Controls.Add(this.DgvList);
			this.PanListe.Controls.Add(this.PanFilter);
			this.PanListe.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PanListe.Location = new System.Drawing.Point(0, 0);
			this.PanListe.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.PanListe.Name = "PanListe";
			this.PanListe.Size = new System.Drawing.Size(378, 218);
			this.PanListe.TabIndex = 0;
			// 
			// LblVerein
			// 
			this.LblVerein.AutoSize = true;
			this.LblVerein.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LblVerein.Location = new System.Drawing.Point(7, 11);
			this.LblVerein.Name = "LblVerein";
			this.LblVerein.Size = new System.Drawing.Size(152, 20);
			this.LblVerein.TabIndex = 0;
			this.LblVerein.Text = "Verein bearbeiten";
			// 
			// TxtVereinname
			// 
			this.TxtVereinname.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.TxtVereinname.Location = new System.Drawing.Point(181, 44);
			this.TxtVereinname.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.TxtVereinname.Multiline = true;
			this.TxtVereinname.Name = "TxtVereinname";
			this.TxtVereinname.Size = new System.Drawing.Size(174, 26);
			this.TxtVereinname.TabIndex = 2;
			this.TxtVereinname.WordWrap = false;
			// 
			// LblVereinName
			// 
			this.LblVereinName.AutoSize = true;
			this.LblVereinName.Location = new System.Drawing.Point(7, 48);
			this.LblVereinName.Name = "LblVereinName";
			this.LblVereinName.Size = new System.Drawing.Size(95, 20);
			this.LblVereinName.TabIndex = 1;
			this.LblVereinName.Text = "Vereinname";
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter1.Location = new System.Drawing.Point(378, 0);
			this.splitter1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.splitter1.MinExtra = 100;
			this.splitter1.MinSize = 200;
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(9, 218);
			this.splitter1.TabIndex = 1;
			this.splitter1.TabStop = false;
			// 
			// PanEdit
			// 
			this.PanEdit.Controls.Add(this.TxtKomentar);
			this.PanEdit.Controls.Add(this.LblKomentar);
			this.PanEdit.Controls.Add(this.TxtPLZ);
			this.PanEdit.Controls.Add(this.LblPLZ);
			this.PanEdit.Controls.Add(this.TxtOrt);
			this.PanEdit.Controls.Add(this.LblOrt);
			this.PanEdit.Controls.Add(this.LblVerein);
			this.PanEdit.Controls.Add(this.TxtVereinname);
			this.PanEdit.Controls.Add(this.LblVereinName);
			this.PanEdit.Dock = System.Windows.Forms.DockStyle.Right;
			this.PanEdit.Location = new System.Drawing.Point(387, 0);
			this.PanEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.PanEdit.Name = "PanEdit";
			this.PanEdit.Size = new System.Drawing.Size(359, 218);
			this.PanEdit.TabIndex = 2;
			// 
			// TxtKomentar
			// 
			this.TxtKomentar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.TxtKomentar.Location = new System.Drawing.Point(181, 146);
			this.TxtKomentar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.TxtKomentar.Multiline = true;
			this.TxtKomentar.Name = "TxtKomentar";
			this.TxtKomentar.Size = new System.Drawing.Size(174, 63);
			this.TxtKomentar.TabIndex = 8;
			// 
			// LblKomentar
			// 
			this.LblKomentar.AutoSize = true;
			this.LblKomentar.Location = new System.Drawing.Point(7, 152);
			this.LblKomentar.Name = "LblKomentar";
			this.LblKomentar.Size = new System.Drawing.Size(91, 20);
			this.LblKomentar.TabIndex = 7;
			this.LblKomentar.Text = "Kommentar";
			// 
			// TxtPLZ
			// 
			this.TxtPLZ.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.TxtPLZ.Location = new System.Drawing.Point(181, 111);
			this.TxtPLZ.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.TxtPLZ.Name = "TxtPLZ";
			this.TxtPLZ.Size = new System.Drawing.Size(174, 26);
			this.TxtPLZ.TabIndex = 6;
			// 
			// LblPLZ
			// 
			this.LblPLZ.AutoSize = true;
			this.LblPLZ.Location = new System.Drawing.Point(7, 118);
			this.LblPLZ.Name = "LblPLZ";
			this.LblPLZ.Size = new System.Drawing.Size(38, 20);
			this.LblPLZ.TabIndex = 5;
			this.LblPLZ.Text = "PLZ";
			// 
			// TxtOrt
			// 
			this.TxtOrt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.TxtOrt.Location = new System.Drawing.Point(181, 76);
			this.TxtOrt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.TxtOrt.Name = "TxtOrt";
			this.TxtOrt.Size = new System.Drawing.Size(174, 26);
			this.TxtOrt.TabIndex = 4;
			// 
			// LblOrt
			// 
			this.LblOrt.AutoSize = true;
			this.LblOrt.Location = new System.Drawing.Point(7, 82);
			this.LblOrt.Name = "LblOrt";
			this.LblOrt.Size = new System.Drawing.Size(31, 20);
			this.LblOrt.TabIndex = 3;
			this.LblOrt.Text = "Ort";
			// 
			// MyFilterTimer
			// 
			this.MyFilterTimer.Interval = 500;
			this.MyFilterTimer.Tick += new System.EventHandler(this.MyFilterTimer_Tick);
			// 
			// FormVerein
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(746, 286);
			this.Controls.Add(this.PanListe);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.PanEdit);
			this.Controls.Add(this.TlpCommand);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MinimumSize = new System.Drawing.Size(768, 342);
			this.Name = "FormVerein";
			this.Text = "Verein bearbeiten";
			this.FormClosing += new FormClosingEventHandler(this.FormVerein_FormClosing);
			this.Load += new System.EventHandler(this.FormVerein_Load);
			this.TlpCommand.ResumeLayout(false);
			this.PanFilter.ResumeLayout(false);
			this.PanFilter.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.DgvList)).EndInit();
			this.PanListe.ResumeLayout(false);
			this.PanEdit.ResumeLayout(false);
			this.PanEdit.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
		private System.Windows.Forms.TableLayoutPanel TlpCommand;
		private System.Windows.Forms.Button BtnNeu;
		private System.Windows.Forms.Button BtnSpeichern;
		private System.Windows.Forms.Button BtnSchliesen;
		private System.Windows.Forms.Button BtnAktualisieren;
		private System.Windows.Forms.Button BtnLöschen;
		private System.Windows.Forms.TextBox TxtFilter;
		private System.Windows.Forms.Label LblFilter;
		private System.Windows.Forms.Panel PanFilter;
		private Kontrol.MyDataGridView DgvList;
		private System.Windows.Forms.Panel PanListe;
		private System.Windows.Forms.Label LblVerein;
		private System.Windows.Forms.TextBox TxtVereinname;
		private System.Windows.Forms.Label LblVereinName;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.Panel PanEdit;
		private System.Windows.Forms.TextBox TxtOrt;
		private System.Windows.Forms.Label LblOrt;
		private System.Windows.Forms.TextBox TxtKomentar;
		private System.Windows.Forms.Label LblKomentar;
		private System.Windows.Forms.TextBox TxtPLZ;
		private System.Windows.Forms.Label LblPLZ;
		private System.Windows.Forms.Button BtnDrucken;
		private System.Windows.Forms.Timer MyFilterTimer;
	}
}
