namespace Wellavik.Forms
{
    partial class FormResultat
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormResultat));
            BtnSchliesen = new Button();
            BtnAktualisieren = new Button();
            TcStiche = new TabControl();
            splitter1 = new Splitter();
            PanEdit = new Panel();
            LblPanEdit = new Label();
            TxtFilter = new TextBox();
            LblFilter = new Label();
            PanFilter = new Panel();
            PanListe = new Panel();
            TlpCommand = new TableLayoutPanel();
            BtnDrucken = new Button();
            MyFilterTimer = new System.Windows.Forms.Timer(components);
            DgvList = new Wellavik.Kontrol.MyDataGridView();
            PanEdit.SuspendLayout();
            PanFilter.SuspendLayout();
            PanListe.SuspendLayout();
            TlpCommand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DgvList).BeginInit();
            SuspendLayout();
            // 
            // BtnSchliesen
            // 
            BtnSchliesen.Location = new Point(469, 3);
            BtnSchliesen.Margin = new Padding(2, 3, 2, 3);
            BtnSchliesen.Name = "BtnSchliesen";
            BtnSchliesen.Size = new Size(78, 38);
            BtnSchliesen.TabIndex = 1;
            BtnSchliesen.Text = "Schliessen";
            BtnSchliesen.UseVisualStyleBackColor = true;
            BtnSchliesen.Click += BtnSchliesen_Click;
            // 
            // BtnAktualisieren
            // 
            BtnAktualisieren.Location = new Point(2, 3);
            BtnAktualisieren.Margin = new Padding(2, 3, 2, 3);
            BtnAktualisieren.Name = "BtnAktualisieren";
            BtnAktualisieren.Size = new Size(78, 38);
            BtnAktualisieren.TabIndex = 0;
            BtnAktualisieren.Text = "Aktualisieren";
            BtnAktualisieren.UseVisualStyleBackColor = true;
            BtnAktualisieren.Click += BtnAktualisieren_Click;
            // 
            // TcStiche
            // 
            TcStiche.Dock = DockStyle.Fill;
            TcStiche.Location = new Point(0, 21);
            TcStiche.Margin = new Padding(2, 3, 2, 3);
            TcStiche.Name = "TcStiche";
            TcStiche.SelectedIndex = 0;
            TcStiche.Size = new Size(334, 348);
            TcStiche.TabIndex = 1;
            // 
            // splitter1
            // 
            splitter1.Dock = DockStyle.Left;
            splitter1.Location = new Point(210, 0);
            splitter1.Margin = new Padding(2, 3, 2, 3);
            splitter1.MinExtra = 100;
            splitter1.MinSize = 300;
            splitter1.Name = "splitter1";
            splitter1.Size = new Size(6, 369);
            splitter1.TabIndex = 1;
            splitter1.TabStop = false;
            // 
            // PanEdit
            // 
            PanEdit.Controls.Add(TcStiche);
            PanEdit.Controls.Add(LblPanEdit);
            PanEdit.Dock = DockStyle.Right;
            PanEdit.Location = new Point(216, 0);
            PanEdit.Margin = new Padding(2, 3, 2, 3);
            PanEdit.Name = "PanEdit";
            PanEdit.Size = new Size(334, 369);
            PanEdit.TabIndex = 2;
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
            LblPanEdit.Size = new Size(118, 21);
            LblPanEdit.TabIndex = 0;
            LblPanEdit.Text = "Resultat bearbeiten";
            // 
            // TxtFilter
            // 
            TxtFilter.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TxtFilter.Location = new Point(36, 5);
            TxtFilter.Margin = new Padding(2, 3, 2, 3);
            TxtFilter.Name = "TxtFilter";
            TxtFilter.Size = new Size(171, 20);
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
            PanFilter.Size = new Size(210, 31);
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
            PanListe.Size = new Size(210, 369);
            PanListe.TabIndex = 0;
            // 
            // TlpCommand
            // 
            TlpCommand.ColumnCount = 4;
            TlpCommand.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 83F));
            TlpCommand.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 83F));
            TlpCommand.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            TlpCommand.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 83F));
            TlpCommand.Controls.Add(BtnDrucken, 0, 0);
            TlpCommand.Controls.Add(BtnSchliesen, 3, 0);
            TlpCommand.Controls.Add(BtnAktualisieren, 0, 0);
            TlpCommand.Dock = DockStyle.Bottom;
            TlpCommand.Location = new Point(0, 369);
            TlpCommand.Margin = new Padding(2, 3, 2, 3);
            TlpCommand.Name = "TlpCommand";
            TlpCommand.RowCount = 1;
            TlpCommand.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            TlpCommand.Size = new Size(550, 44);
            TlpCommand.TabIndex = 3;
            // 
            // BtnDrucken
            // 
            BtnDrucken.Dock = DockStyle.Fill;
            BtnDrucken.Location = new Point(85, 3);
            BtnDrucken.Margin = new Padding(2, 3, 2, 3);
            BtnDrucken.Name = "BtnDrucken";
            BtnDrucken.Size = new Size(79, 38);
            BtnDrucken.TabIndex = 5;
            BtnDrucken.Text = "Drucken";
            BtnDrucken.UseVisualStyleBackColor = true;
            BtnDrucken.Click += BtnDrucken_Click;
            // 
            // MyFilterTimer
            // 
            MyFilterTimer.Interval = 500;
            MyFilterTimer.Tick += MyFilterTimer_Tick;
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
            DgvList.Size = new Size(210, 338);
            DgvList.TabIndex = 1;
            DgvList.CellClick += DgvList_CellClick;
            DgvList.SelectionChanged += DgvList_SelectionChanged;
            // 
            // FormResultat
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(550, 413);
            Controls.Add(PanListe);
            Controls.Add(splitter1);
            Controls.Add(PanEdit);
            Controls.Add(TlpCommand);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(2, 3, 2, 3);
            MinimumSize = new Size(566, 452);
            Name = "FormResultat";
            Text = "Resultat bearbeiten";
            FormClosing += FormResultat_FormClosing;
            Load += FormResultat_Load;
            PanEdit.ResumeLayout(false);
            PanEdit.PerformLayout();
            PanFilter.ResumeLayout(false);
            PanFilter.PerformLayout();
            PanListe.ResumeLayout(false);
            TlpCommand.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DgvList).EndInit();
            ResumeLayout(false);
        }

        private Button BtnSchliesen;
        private Button BtnAktualisieren;
        private TabControl TcStiche;
        private Splitter splitter1;
        private Panel PanEdit;
        private Label LblPanEdit;
        private TextBox TxtFilter;
        private Label LblFilter;
        private Wellavik.Kontrol.MyDataGridView DgvList;
        private Panel PanFilter;
        private Panel PanListe;
        private TableLayoutPanel TlpCommand;
        private Button BtnDrucken;
        private System.Windows.Forms.Timer MyFilterTimer;
    }
}
