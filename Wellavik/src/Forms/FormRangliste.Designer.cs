namespace Wellavik.Forms
{
    partial class FormRangliste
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRangliste));
            SuspendLayout();
            // 
            // FormRangliste
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FormRangliste";
            Text = "Rangliste";
            FormClosing += FormRangliste_FormClosing;
            Load += FormRangliste_Load;
            ResumeLayout(false);
        }
    }
}
