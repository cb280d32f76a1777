using Wellavik.Data.Repository;

namespace Wellavik
{
    internal static class Program
    {
        /// <summary>
        /// Opens (on the first start creates) the database named in settings.ini in the working
        /// directory, then shows the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            TorreDex.ApplicationConfiguration.Initialize();
            DB.CreateAndOpenDb();
            Application.Run(new MainForm());
        }
    }
}
