namespace Wellavik.Forms;

partial class FormDataImport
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
        TlpDataImport = new System.Windows.Forms.TableLayoutPanel();
        BtnGruppe = new System.Windows.Forms.Button();
        BtnSchütze = new System.Windows.Forms.Button();
        BtnVerein = new System.Windows.Forms.Button();
        TlpCommand = new System.Windows.Forms.TableLayoutPanel();
        BtnSchliesen = new System.Windows.Forms.Button();
        TlpDataImport.SuspendLayout();
        TlpCommand.SuspendLayout();
        SuspendLayout();
        // 
        // TlpDataImport
        // 
        TlpDataImport.ColumnCount = 2;
        TlpDataImport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        TlpDataImport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 124F));
        TlpDataImport.Controls.Add(BtnGruppe, 1, 1);
        TlpDataImport.Controls.Add(BtnSchütze, 1, 2);
        TlpDataImport.Controls.Add(BtnVerein, 1, 0);
        TlpDataImport.Dock = System.Windows.Forms.DockStyle.Fill;
        TlpDataImport.Location = new System.Drawing.Point(0, 0);
        TlpDataImport.Name = "TlpDataImport";
        TlpDataImport.RowCount = 4;
        TlpDataImport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
        TlpDataImport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
        TlpDataImport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
        TlpDataImport.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        TlpDataImport.Size = new System.Drawing.Size(353, 221);
        TlpDataImport.TabIndex = 6;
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
        TlpCommand.TabIndex = 5;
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
        // FormDataImport
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(353, 289);
        Controls.Add(TlpDataImport);
        Controls.Add(TlpCommand);
        MinimumSize = new System.Drawing.Size(375, 345);
        Name = "FormDataImport";
        Text = "Data Import";
        TlpDataImport.ResumeLayout(false);
        TlpCommand.ResumeLayout(false);
        ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.TableLayoutPanel TlpDataImport;
    private System.Windows.Forms.Button BtnGruppe;
    private System.Windows.Forms.Button BtnSchütze;
    private System.Windows.Forms.Button BtnVerein;
    private System.Windows.Forms.TableLayoutPanel TlpCommand;
    private System.Windows.Forms.Button BtnSchliesen;
}
