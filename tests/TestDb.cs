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

        public static int Count(string table)
        {
            return DB.QueryAll<int>($"SELECT COUNT(*) FROM [{table}]").Single();
        }
    }
}
