/*
 * Saves new database settings through the dialog on the main menu, checks they reach settings.ini,
 * then reopens the database the way Program.Main does.
 */
using Wellavik.Data.Repository;

namespace Wellavik.Tests
{
    public class FormDBConnectionTests
    {
        [Fact]
        public void SavedSettingsAreWrittenAndTheNextStartOpensTheNewDatabase()
        {
            string folder = TestDb.Start();
            Directory.CreateDirectory(Path.Combine(folder, "neu"));
            using (MainForm main = TestDb.Show(new MainForm()))
            {
                Form form = TestDb.OpenFromMenu(main, "MnuItDBConnection");
                // Values TestDb.Start gives on a fresh test folder.
                Assert.Equal("Schiessen.db3", TestDb.Find<TextBox>(form, "TxtDbName").Text);
                Assert.Equal("./", TestDb.Find<TextBox>(form, "TxtDbPfad").Text);
                Assert.True(TestDb.Find<CheckBox>(form, "ChkIstAdmin").Checked);
                TestDb.Find<TextBox>(form, "TxtDbName").Text = "Neu.db3";
                TestDb.Find<TextBox>(form, "TxtDbPfad").Text = "neu";
                TestDb.Find<TextBox>(form, "TxtCommandTimeOut").Text = "30";
                TestDb.Find<CheckBox>(form, "ChkIstAdmin").Checked = false;
                TestDb.Find<CheckBox>(form, "ChkMitAutoBackup").Checked = false;
                TestDb.Click(form, "BtnSpeichern");
            }

            // The dialog writes settings.ini into the working directory of the test.
            string ini = File.ReadAllText(Path.Combine(folder, "settings.ini"));
            foreach (string line in new[] { "DbName = Neu.db3", "DbPfad = neu", "CommandTimeout = 30", "IstAdmin = 0", "MitAutoBackup = 0" })
            {
                Assert.Contains(line, ini);
            }
            // Reopening reads the saved settings, so the file must now be made under "neu".
            DB.CreateAndOpenDb();
            Assert.True(File.Exists(Path.Combine(folder, "neu", "Neu.db3")));
            // Six categories show the new file was created and seeded.
            Assert.Equal(6, KategorieRepository.GetAll(null).Count());
        }
    }
}
