/*
 * Shows the Rangliste window and passes its load and closing events to Settings, with the form
 * itself as sender.
 */
using Wellavik.Kontrol;
using System.Windows.Forms;


namespace Wellavik.Forms
{
    public partial class FormRangliste : Form
    {
        public FormRangliste()
        {
            InitializeComponent();
        }

        private void FormRangliste_Load(object sender, EventArgs e)
        {
            Settings.ControlSettingLoad(sender, e);
        }

        private void FormRangliste_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // A failed save is shown in a message box instead of being thrown, so the form
                // still closes.
                Settings.ControlSettingSave(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
