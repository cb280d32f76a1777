namespace Wellavik.Forms;

partial class FormDBConnection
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDBConnection));
        TlpCommand = new System.Windows.Forms.TableLayoutPanel();
        BtnSpeichern = new System.Windows.Forms.Button();
        BtnSchliesen = new System.Windows.Forms.Button();
        TlpDBConnection = new System.Windows.Forms.TableLayoutPanel();
        LblDbName = new System.Windows.Forms.Label();
        TxtDbName = new System.Windows.Forms.TextBox();
        LblDbPfad = new System.Windows.Forms.Label();
        TxtDbPfad = new System.Windows.Forms.TextBox();
        LblCommandTimeOut = new System.Windows.Forms.Label();
        TxtCommandTimeOut = new System.Windows.Forms.TextBox();
        ChkIstAdmin = new System.Windows.Forms.CheckBox();
        ChkMitAutoBackup = new System.Windows.Forms.CheckBox();
        TlpCommand.SuspendLayout();
        TlpDBConnection.SuspendLayout();
        SuspendLayout();
        // 
        // TlpCommand
        // 
        TlpCommand.ColumnCount = 3;
        TlpCommand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        TlpCommand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 124F));
        TlpCommand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 124F));
        TlpCommand.Controls.Add(BtnSpeichern, 1, 0);
        TlpCommand.Controls.Add(BtnSchliesen, 2, 0);
        TlpCommand.Dock = System.Windows.Forms.DockStyle.Bottom;
        TlpCommand.Location = new System.Drawing.Point(0, 241);
        TlpCommand.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        TlpCommand.Name = "TlpCommand";
        TlpCommand.RowCount = 1;
        TlpCommand.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        TlpCommand.Size = new System.Drawing.Size(453, 68);
        TlpCommand.TabIndex = 1;
        // 
        // BtnSpeichern
        // 
        BtnSpeichern.Location = new System.Drawing.Point(208, 4);
        BtnSpeichern.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        BtnSpeichern.Name = "BtnSpeichern";
        BtnSpeichern.Size = new System.Drawing.Size(118, 60);
        BtnSpeichern.TabIndex = 0;
        BtnSpeichern.Text = "Speichern";
        BtnSpeichern.UseVisualStyleBackColor = true;
        BtnSpeichern.Click += new System.EventHandler(BtnSpeichern_Click);
        // 
        // BtnSchliesen
        // 
        BtnSchliesen.Location = new System.Drawing.Point(332, 4);
        BtnSchliesen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        BtnSchliesen.Name = "BtnSchliesen";
        BtnSchliesen.Size = new System.Drawing.Size(117, 60);
        BtnSchliesen.TabIndex = 1;
        BtnSchliesen.Text = "Schliessen";
        BtnSchliesen.UseVisualStyleBackColor = true;
        BtnSchliesen.Click += new System.EventHandler(BtnSchliesen_Click);
        // 
        // TlpDBConnection
        // 
        TlpDBConnection.ColumnCount = 2;
        TlpDBConnection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
        TlpDBConnection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        TlpDBConnection.Controls.Add(LblDbName, 0, 0);
        TlpDBConnection.Controls.Add(TxtDbName, 1, 0);
        TlpDBConnection.Controls.Add(LblDbPfad, 0, 1);
        TlpDBConnection.Controls.Add(TxtDbPfad, 1, 1);
        TlpDBConnection.Controls.Add(LblCommandTimeOut, 0, 2);
        TlpDBConnection.Controls.Add(TxtCommandTimeOut, 1, 2);
        TlpDBConnection.Controls.Add(ChkIstAdmin, 1, 3);
        TlpDBConnection.Controls.Add(ChkMitAutoBackup, 1, 4);
        TlpDBConnection.Dock = System.Windows.Forms.DockStyle.Fill;
        TlpDBConnection.Location = new System.Drawing.Point(0, 0);
        TlpDBConnection.Name = "TlpDBConnection";
        TlpDBConnection.RowCount = 6;
        TlpDBConnection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
        TlpDBConnection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
        TlpDBConnection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
        TlpDBConnection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
        TlpDBConnection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
        TlpDBConnection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        TlpDBConnection.Size = new System.Drawing.Size(453, 241);
        TlpDBConnection.TabIndex = 0;
        // 
        // LblDbName
        // 
        LblDbName.Anchor = System.Windows.Forms.AnchorStyles.Left;
        LblDbName.AutoSize = true;
        LblDbName.Location = new System.Drawing.Point(3, 10);
        LblDbName.Name = "LblDbName";
        LblDbName.Size = new System.Drawing.Size(120, 20);
        LblDbName.TabIndex = 0;
        LblDbName.Text = "DbName";
        // 
        // TxtDbName
        // 
        TxtDbName.Dock = System.Windows.Forms.DockStyle.Fill;
        TxtDbName.Location = new System.Drawing.Point(163, 3);
        TxtDbName.Name = "TxtDbName";
        TxtDbName.Size = new System.Drawing.Size(287, 28);
        TxtDbName.TabIndex = 1;
        // 
        // LblDbPfad
        // 
        LblDbPfad.Anchor = System.Windows.Forms.AnchorStyles.Left;
        LblDbPfad.AutoSize = true;
        LblDbPfad.Location = new System.Drawing.Point(3, 44);
        LblDbPfad.Name = "LblDbPfad";
        LblDbPfad.Size = new System.Drawing.Size(120, 20);
        LblDbPfad.TabIndex = 2;
        LblDbPfad.Text = "DbPfad";
        // 
        // TxtDbPfad
        // 
        TxtDbPfad.Dock = System.Windows.Forms.DockStyle.Fill;
        TxtDbPfad.Location = new System.Drawing.Point(163, 37);
        TxtDbPfad.Name = "TxtDbPfad";
        TxtDbPfad.Size = new System.Drawing.Size(287, 28);
        TxtDbPfad.TabIndex = 3;
        // 
        // LblCommandTimeOut
        // 
        LblCommandTimeOut.Anchor = System.Windows.Forms.AnchorStyles.Left;
        LblCommandTimeOut.AutoSize = true;
        LblCommandTimeOut.Location = new System.Drawing.Point(3, 78);
        LblCommandTimeOut.Name = "LblCommandTimeOut";
        LblCommandTimeOut.Size = new System.Drawing.Size(120, 20);
        LblCommandTimeOut.TabIndex = 4;
        LblCommandTimeOut.Text = "CommandTimeout";
        // 
        // TxtCommandTimeOut
        // 
        TxtCommandTimeOut.Dock = System.Windows.Forms.DockStyle.Fill;
        TxtCommandTimeOut.Location = new System.Drawing.Point(163, 71);
        TxtCommandTimeOut.Name = "TxtCommandTimeOut";
        TxtCommandTimeOut.Size = new System.Drawing.Size(287, 28);
        TxtCommandTimeOut.TabIndex = 5;
        // 
        // ChkIstAdmin
        // 
        ChkIstAdmin.Dock = System.Windows.Forms.DockStyle.Fill;
        ChkIstAdmin.Location = new System.Drawing.Point(163, 105);
        ChkIstAdmin.Name = "ChkIstAdmin";
        ChkIstAdmin.Size = new System.Drawing.Size(287, 28);
        ChkIstAdmin.TabIndex = 6;
        ChkIstAdmin.Text = "Ist Admin";
        ChkIstAdmin.UseVisualStyleBackColor = true;
        // 
        // ChkMitAutoBackup
        // 
        ChkMitAutoBackup.Dock = System.Windows.Forms.DockStyle.Fill;
        ChkMitAutoBackup.Location = new System.Drawing.Point(163, 139);
        ChkMitAutoBackup.Name = "ChkMitAutoBackup";
        ChkMitAutoBackup.Size = new System.Drawing.Size(287, 28);
        ChkMitAutoBackup.TabIndex = 7;
        ChkMitAutoBackup.Text = "Mit AutoBackup";
        ChkMitAutoBackup.UseVisualStyleBackColor = true;
        // 
        // FormDBConnection
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(453, 309);
        Controls.Add(TlpDBConnection);
        Controls.Add(TlpCommand);
        Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        MinimumSize = new System.Drawing.Size(475, 365);
        Name = "FormDBConnection";
        Text = "DB Connection";
        FormClosing += new System.Windows.Forms.FormClosingEventHandler(FormDBConnection_FormClosing);
        Load += new System.EventHandler(FormDBConnection_Load);
        TlpCommand.ResumeLayout(false);
        TlpDBConnection.ResumeLayout(false);
        TlpDBConnection.PerformLayout();
        ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.TableLayoutPanel TlpCommand;
    private System.Windows.Forms.Button BtnSpeichern;
    private System.Windows.Forms.Button BtnSchliesen;
    private System.Windows.Forms.TableLayoutPanel TlpDBConnection;
    private System.Windows.Forms.Label LblDbName;
    private System.Windows.Forms.TextBox TxtDbName;
    private System.Windows.Forms.Label LblDbPfad;
    private System.Windows.Forms.TextBox TxtDbPfad;
    private System.Windows.Forms.Label LblCommandTimeOut;
    private System.Windows.Forms.TextBox TxtCommandTimeOut;
    private System.Windows.Forms.CheckBox ChkIstAdmin;
    private System.Windows.Forms.CheckBox ChkMitAutoBackup;
}
