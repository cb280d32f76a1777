namespace Wellavik.Forms;

partial class FormDataExport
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
    /// Required method for Designer support.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDataExport));
        TlpCommand = new System.Windows.Forms.TableLayoutPanel();
        BtnSchliesen = new System.Windows.Forms.Button();
        TlpDataExport = new System.Windows.Forms.TableLayoutPanel();
        BtnGruppe = new System.Windows.Forms.Button();
        BtnSchütze = new System.Windows.Forms.Button();
        BtnVerein = new System.Windows.Forms.Button();
        TlpCommand.SuspendLayout();
        TlpDataExport.SuspendLayout();
        SuspendLayout();
        // 
        // TlpCommand
        // 
        TlpCommand.ColumnCount = 2;
        TlpCommand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        TlpCommand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 124F));
        TlpCommand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        TlpCommand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        TlpCommand.Controls.Add(BtnSchliesen, 1, 0);
        TlpCommand.Dock = System.Windows.Forms.DockStyle.Bottom;
        TlpCommand.Location = new System.Drawing.Point(0, 221);
        TlpCommand.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        TlpCommand.Name = "TlpCommand";
        TlpCommand.RowCount = 1;
        TlpCommand.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        TlpCommand.Size = new System.Drawing.Size(353, 68);
        TlpCommand.TabIndex = 3;
        // 
        // BtnSchliesen
        // 
        BtnSchliesen.Location = new System.Drawing.Point(232, 4);
        BtnSchliesen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        BtnSchliesen.Name = "BtnSchliesen";
        BtnSchliesen.Size = new System.Drawing.Size(117, 60);
        BtnSchliesen.TabIndex = 2;
        BtnSchliesen.Text = "Schliessen";
        BtnSchliesen.UseVisualStyleBackColor = true;
        BtnSchliesen.Click += new System.EventHandler(BtnSchliesen_Click);
        // 
        // TlpDataExport
        // 
        TlpDataExport.ColumnCount = 2;
        TlpDataExport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        TlpDataExport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 124F));
        TlpDataExport.Controls.Add(BtnGruppe, 1, 1);
        TlpDataExport.Controls.Add(BtnSchütze, 1, 2);
        TlpDataExport.Controls.Add(BtnVerein, 1, 0);
        TlpDataExport.Dock = System.Windows.Forms.DockStyle.Fill;
        TlpDataExport.Location = new System.Drawing.Point(0, 0);
        TlpDataExport.Name = "TlpDataExport";
        TlpDataExport.RowCount = 4;
        TlpDataExport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
        TlpDataExport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
        TlpDataExport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
        TlpDataExport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        TlpDataExport.Size = new System.Drawing.Size(353, 221);
        TlpDataExport.TabIndex = 4;
        // 
        // BtnGruppe
        // 
        BtnGruppe.Dock = System.Windows.Forms.DockStyle.Fill;
        BtnGruppe.Location = new System.Drawing.Point(232, 71);
        BtnGruppe.Name = "BtnGruppe";
        BtnGruppe.Size = new System.Drawing.Size(118, 62);
        BtnGruppe.TabIndex = 1;
        BtnGruppe.Text = "Gruppe";
        BtnGruppe.UseVisualStyleBackColor = true;
        BtnGruppe.Click += new System.EventHandler(BtnGruppe_Click);
        // 
        // BtnSchütze
        // 
        BtnSchütze.Dock = System.Windows.Forms.DockStyle.Fill;
        BtnSchütze.Location = new System.Drawing.Point(232, 139);
        BtnSchütze.Name = "BtnSchütze";
        BtnSchütze.Size = new System.Drawing.Size(118, 62);
        BtnSchütze.TabIndex = 0;
        BtnSchütze.Text = "Schütze";
        BtnSchütze.UseVisualStyleBackColor = true;
        BtnSchütze.Click += new System.EventHandler(BtnSchütze_Click);
        // 
        // BtnVerein
        // 
        BtnVerein.Dock = System.Windows.Forms.DockStyle.Fill;
        BtnVerein.Location = new System.Drawing.Point(232, 3);
        BtnVerein.Name = "BtnVerein";
        BtnVerein.Size = new System.Drawing.Size(118, 62);
        BtnVerein.TabIndex = 2;
        BtnVerein.Text = "Verein";
        BtnVerein.UseVisualStyleBackColor = true;
        BtnVerein.Click += new System.EventHandler(BtnVerein_Click);
        // 
        // FormDataExport
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(353, 289);
        Controls.Add(TlpDataExport);
        Controls.Add(TlpCommand);
        Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        MinimumSize = new System.Drawing.Size(375, 345);
        Name = "FormDataExport";
        Text = "Data Export";
        TlpCommand.ResumeLayout(false);
        TlpDataExport.ResumeLayout(false);
        ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.TableLayoutPanel TlpCommand;
    private System.Windows.Forms.Button BtnSchliesen;
    private System.Windows.Forms.TableLayoutPanel TlpDataExport;
    private System.Windows.Forms.Button BtnGruppe;
    private System.Windows.Forms.Button BtnSchütze;
    private System.Windows.Forms.Button BtnVerein;
}
