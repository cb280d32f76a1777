namespace Wellavik.Kontrol
{
    partial class MySerie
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
            this.LblSerieBezeichnung = new System.Windows.Forms.Label();
            this.TxtValue1 = new System.Windows.Forms.TextBox();
            this.ChkIsProbe = new System.Windows.Forms.CheckBox();
            this.TxtValue2 = new System.Windows.Forms.TextBox();
            this.TxtValue3 = new System.Windows.Forms.TextBox();
            this.TxtValue4 = new System.Windows.Forms.TextBox();
            this.TxtValue5 = new System.Windows.Forms.TextBox();
            this.TxtValue6 = new System.Windows.Forms.TextBox();
            this.TxtValue7 = new System.Windows.Forms.TextBox();
            this.TxtValue8 = new System.Windows.Forms.TextBox();
            this.TxtValue9 = new System.Windows.Forms.TextBox();
            this.TxtValue10 = new System.Windows.Forms.TextBox();
            this.LblTotal = new System.Windows.Forms.Label();
            this.TxtTotal = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // LblSerieBezeichnung
            // 
            this.LblSerieBezeichnung.AutoSize = true;
            this.LblSerieBezeichnung.Location = new System.Drawing.Point(70, 4);
            this.LblSerieBezeichnung.Name = "LblSerieBezeichnung";
            this.LblSerieBezeichnung.Size = new System.Drawing.Size(123, 17);
            this.LblSerieBezeichnung.TabIndex = 1;
            this.LblSerieBezeichnung.Text = "SerieBezeichnung";
            // 
            // TxtValue1
            // 
            this.TxtValue1.Location = new System.Drawing.Point(3, 30);
            this.TxtValue1.MaximumSize = new System.Drawing.Size(22, 22);
            this.TxtValue1.MinimumSize = new System.Drawing.Size(22, 22);
            this.TxtValue1.Name = "TxtValue1";
            this.TxtValue1.Size = new System.Drawing.Size(22, 22);
            this.TxtValue1.TabIndex = 2;
            this.TxtValue1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.My_MouseClick);
            this.TxtValue1.TextChanged += new System.EventHandler(this.My_TextChanged);
            this.TxtValue1.GotFocus += new System.EventHandler(this.My_GotFocus);
            // 
            // ChkIsProbe
            // 
            this.ChkIsProbe.AutoSize = true;
            this.ChkIsProbe.Enabled = false;
            this.ChkIsProbe.Location = new System.Drawing.Point(3, 3);
            this.ChkIsProbe.Name = "ChkIsProbe";
            this.ChkIsProbe.Size = new System.Drawing.Size(68, 21);
            this.ChkIsProbe.TabIndex = 0;
            this.ChkIsProbe.Text = "Probe";
            this.ChkIsProbe.UseVisualStyleBackColor = true;
            // 
            // TxtValue2
            // 
            this.TxtValue2.Location = new System.Drawing.Point(31, 30);
            this.TxtValue2.MaximumSize = new System.Drawing.Size(22, 22);
            this.TxtValue2.MinimumSize = new System.Drawing.Size(22, 22);
            this.TxtValue2.Name = "TxtValue2";
            this.TxtValue2.Size = new System.Drawing.Size(22, 22);
            this.TxtValue2.TabIndex = 3;
            this.TxtValue2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.My_MouseClick);
            this.TxtValue2.TextChanged += new System.EventHandler(this.My_TextChanged);
            this.TxtValue2.GotFocus += new System.EventHandler(this.My_GotFocus);
            // 
            // TxtValue3
            // 
            this.TxtValue3.Location = new System.Drawing.Point(59, 30);
            this.TxtValue3.MaximumSize = new System.Drawing.Size(22, 22);
            this.TxtValue3.MinimumSize = new System.Drawing.Size(22, 22);
            this.TxtValue3.Name = "TxtValue3";
            this.TxtValue3.Size = new System.Drawing.Size(22, 22);
            this.TxtValue3.TabIndex = 4;
            this.TxtValue3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.My_MouseClick);
            this.TxtValue3.TextChanged += new System.EventHandler(this.My_TextChanged);
            this.TxtValue3.GotFocus += new System.EventHandler(this.My_GotFocus);
            // 
            // TxtValue4
            // 
            this.TxtValue4.Location = new System.Drawing.Point(87, 30);
            this.TxtValue4.MaximumSize = new System.Drawing.Size(22, 22);
            this.TxtValue4.MinimumSize = new System.Drawing.Size(22, 22);
            this.TxtValue4.Name = "TxtValue4";
            this.TxtValue4.Size = new System.Drawing.Size(22, 22);
            this.TxtValue4.TabIndex = 5;
            this.TxtValue4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.My_MouseClick);
            this.TxtValue4.TextChanged += new System.EventHandler(this.My_TextChanged);
            this.TxtValue4.GotFocus += new System.EventHandler(this.My_GotFocus);
            // 
            // TxtValue5
            // 
            this.TxtValue5.Location = new System.Drawing.Point(115, 30);
            this.TxtValue5.MaximumSize = new System.Drawing.Size(22, 22);
            this.TxtValue5.MinimumSize = new System.Drawing.Size(22, 22);
            this.TxtValue5.Name = "TxtValue5";
            this.TxtValue5.Size = new System.Drawing.Size(22, 22);
            this.TxtValue5.TabIndex = 6;
            this.TxtValue5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.My_MouseClick);
            this.TxtValue5.TextChanged += new System.EventHandler(this.My_TextChanged);
            this.TxtValue5.GotFocus += new System.EventHandler(this.My_GotFocus);
            // 
            // TxtValue6
            // 
            this.TxtValue6.Location = new System.Drawing.Point(143, 30);
            this.TxtValue6.MaximumSize = new System.Drawing.Size(22, 22);
            this.TxtValue6.MinimumSize = new System.Drawing.Size(22, 22);
            this.TxtValue6.Name = "TxtValue6";
            this.TxtValue6.Size = new System.Drawing.Size(22, 22);
            this.TxtValue6.TabIndex = 7;
            this.TxtValue6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.My_MouseClick);
            this.TxtValue6.TextChanged += new System.EventHandler(this.My_TextChanged);
            this.TxtValue6.GotFocus += new System.EventHandler(this.My_GotFocus);
            // 
            // TxtValue7
            // 
            this.TxtValue7.Location = new System.Drawing.Point(171, 30);
            this.TxtValue7.MaximumSize = new System.Drawing.Size(22, 22);
            this.TxtValue7.MinimumSize = new System.Drawing.Size(22, 22);
            this.TxtValue7.Name = "TxtValue7";
            this.TxtValue7.Size = new System.Drawing.Size(22, 22);
            this.TxtValue7.TabIndex = 8;
            this.TxtValue7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.My_MouseClick);
            this.TxtValue7.TextChanged += new System.EventHandler(this.My_TextChanged);
            this.TxtValue7.GotFocus += new System.EventHandler(this.My_GotFocus);
            // 
            // TxtValue8
            // 
            this.TxtValue8.Location = new System.Drawing.Point(199, 30);
            this.TxtValue8.MaximumSize = new System.Drawing.Size(22, 22);
            this.TxtValue8.MinimumSize = new System.Drawing.Size(22, 22);
            this.TxtValue8.Name = "TxtValue8";
            this.TxtValue8.Size = new System.Drawing.Size(22, 22);
            this.TxtValue8.TabIndex = 9;
            this.TxtValue8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.My_MouseClick);
            this.TxtValue8.TextChanged += new System.EventHandler(this.My_TextChanged);
            this.TxtValue8.GotFocus += new System.EventHandler(this.My_GotFocus);
            // 
            // TxtValue9
            // 
            this.TxtValue9.Location = new System.Drawing.Point(227, 30);
            this.TxtValue9.MaximumSize = new System.Drawing.Size(22, 22);
            this.TxtValue9.MinimumSize = new System.Drawing.Size(22, 22);
            this.TxtValue9.Name = "TxtValue9";
            this.TxtValue9.Size = new System.Drawing.Size(22, 22);
            this.TxtValue9.TabIndex = 10;
            this.TxtValue9.MouseClick += new System.Windows.Forms.MouseEventHandler(this.My_MouseClick);
            this.TxtValue9.TextChanged += new System.EventHandler(this.My_TextChanged);
            this.TxtValue9.GotFocus += new System.EventHandler(this.My_GotFocus);
            // 
            // TxtValue10
            // 
            this.TxtValue10.Location = new System.Drawing.Point(256, 30);
            this.TxtValue10.MaximumSize = new System.Drawing.Size(22, 22);
            this.TxtValue10.MinimumSize = new System.Drawing.Size(22, 22);
            this.TxtValue10.Name = "TxtValue10";
            this.TxtValue10.Size = new System.Drawing.Size(22, 22);
            this.TxtValue10.TabIndex = 11;
            this.TxtValue10.MouseClick += new System.Windows.Forms.MouseEventHandler(this.My_MouseClick);
            this.TxtValue10.TextChanged += new System.EventHandler(this.My_TextChanged);
            this.TxtValue10.GotFocus += new System.EventHandler(this.My_GotFocus);
            // 
            // LblTotal
            // 
            this.LblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblTotal.AutoSize = true;
            this.LblTotal.Location = new System.Drawing.Point(287, 33);
            this.LblTotal.Name = "LblTotal";
            this.LblTotal.Size = new System.Drawing.Size(40, 17);
            this.LblTotal.TabIndex = 12;
            this.LblTotal.Text = "Total";
            // 
            // TxtTotal
            // 
            this.TxtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtTotal.Enabled = false;
            this.TxtTotal.Location = new System.Drawing.Point(333, 30);
            this.TxtTotal.MaximumSize = new System.Drawing.Size(44, 22);
            this.TxtTotal.MinimumSize = new System.Drawing.Size(44, 22);
            this.TxtTotal.Name = "TxtTotal";
            this.TxtTotal.Size = new System.Drawing.Size(44, 22);
            this.TxtTotal.TabIndex = 13;
            // 
            // MySerie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TxtTotal);
            this.Controls.Add(this.LblTotal);
            this.Controls.Add(this.TxtValue10);
            this.Controls.Add(this.TxtValue9);
            this.Controls.Add(this.TxtValue8);
            this.Controls.Add(this.TxtValue7);
            this.Controls.Add(this.TxtValue6);
            this.Controls.Add(this.TxtValue5);
            this.Controls.Add(this.TxtValue4);
            this.Controls.Add(this.TxtValue3);
            this.Controls.Add(this.TxtValue2);
            this.Controls.Add(this.ChkIsProbe);
            this.Controls.Add(this.TxtValue1);
            this.Controls.Add(this.LblSerieBezeichnung);
            this.MaximumSize = new System.Drawing.Size(0, 60);
            this.MinimumSize = new System.Drawing.Size(380, 56);
            this.Name = "MySerie";
            this.Size = new System.Drawing.Size(380, 56);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LblSerieBezeichnung;
        private System.Windows.Forms.TextBox TxtValue1;
        private System.Windows.Forms.CheckBox ChkIsProbe;
        private System.Windows.Forms.TextBox TxtValue2;
        private System.Windows.Forms.TextBox TxtValue3;
        private System.Windows.Forms.TextBox TxtValue4;
        private System.Windows.Forms.TextBox TxtValue5;
        private System.Windows.Forms.TextBox TxtValue6;
        private System.Windows.Forms.TextBox TxtValue7;
        private System.Windows.Forms.TextBox TxtValue8;
        private System.Windows.Forms.TextBox TxtValue9;
        private System.Windows.Forms.TextBox TxtValue10;
        private System.Windows.Forms.Label LblTotal;
        private System.Windows.Forms.TextBox TxtTotal;
    }
}
