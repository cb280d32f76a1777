using System.Reflection;
using Wellavik.Data.Repository;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Wellavik.Tests
{
    /// <summary>
    /// The program's start in a fresh working directory, and a few steps to use its windows.
    /// </summary>
    public static class TestDb
    {
        public static string Start()
        {
            string folder = Path.Combine(Path.GetTempPath(), "wellavik-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
            DB.CreateAndOpenDb();
            return folder;
        }

        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Click(Control parent, string buttonName)
        {
            Find<Button>(parent, buttonName).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Clicks the main menu's item, as a user does, and returns the window it opened.
        /// </summary>
        public static Form OpenFromMenu(MainForm main, string menuItem)
        {
            ((ToolStripMenuItem)typeof(MainForm).GetField(menuItem, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main)).PerformClick();
            Application.DoEvents();
            return main.MdiChildren.Single(f => f.Name == "Form" + menuItem.Substring(5));
        }

        /// <summary>
        /// Clicks "+" and, once the modal club dialog is up, filters it to the club and assigns it.
        /// </summary>
        public static void ChooseClub(Form form, string vereinName)
        {
            using (Timer timer = new() { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms["FormDialogVerein"];
                    if (dialog == null) return;
                    timer.Stop();
                    Find<TextBox>(dialog, "TxtFilter").Text = vereinName;
                    Click(dialog, "BtnZuweisen");
                };
                timer.Start();
                Click(form, "BtnVereinAdd");
            }
        }

        /// <summary>
        /// Runs the step and closes each message box that it shows, as a user clicks OK; returns
        /// how many there were.
        /// </summary>
        public static int MessageBoxes(Action step)
        {
            int count = 0;
            using (Timer timer = new() { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        count++;
                        box.Close();
                    }
                };
                timer.Start();
                step();
            }
            return count;
        }

        public static int Count(string table)
        {
            return DB.QueryAll<int>($"SELECT COUNT(*) FROM [{table}]").Single();
        }
    }
}
