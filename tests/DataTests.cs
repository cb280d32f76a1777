/*
 * Drives the data layer against the test database that TestDb.Start prepares. The tests cover four
 * paths: storing form layout, the backup copy, the Dapper and SQL repositories on an explicitly
 * opened connection, and the Excel export and import of clubs, groups and shooters. Each test
 * saves its rows through the static repositories first, then compares what comes back. Content and
 * Rows turn the database into string arrays, so assertions compare whole snapshots instead of
 * single fields.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using Dapper;
using Wellavik.Data;
using Wellavik.Data.Entity;
using Wellavik.Data.Entity.Base;
using Wellavik.Data.ExportImport;
using Wellavik.Data.Repository;
using Wellavik.Forms;

namespace Wellavik.Tests
{
    public class DataTests
    {
        [Fact]
        public void WindowSizeAndSplitterAreSavedOnCloseAndRestoredOnLoad()
        {
            TestDb.Start();
            using (FormVerein form = TestDb.Show(new FormVerein()))
            {
                form.Size = new Size(900, 500);
                TestDb.Find<Splitter>(form, "splitter1").SplitPosition = 300;
                // Closing is what stores the layout; the second FormVerein below is a new instance
                // and can only show 900×500 and 300 if they were kept somewhere between the two.
                form.Close();
            }
            using (FormVerein form = TestDb.Show(new FormVerein()))
            {
                Assert.Equal(new Size(900, 500), form.Size);
                Assert.Equal(300, TestDb.Find<Splitter>(form, "splitter1").SplitPosition);
            }
        }

        [Fact]
        public void BackupHoldsTheSameRowsAsTheDatabase()
        {
            TestDb.Start();
            // One user row is saved first, so the backup is compared on more than the seeded
            // tables.
            VereinRepository.Save(new Verein { VereinId = 1, VereinName = "SV Test", PLZ = 3000, State = DataActions.Added });
            DB.BackupDB();
            // Both files are read table by table in name order, so any missing, extra or differing
            // row in the backup makes the arrays unequal.
            Assert.Equal(Rows(ConnectionConfigSingelton.Instance.ConnectionString), Rows(ConnectionConfigSingelton.Instance.ConnectionStringBackup));
        }

        [Fact]
        public void DapperRepositoryAddsChangesAndDeletesAWaffenTyp()
        {
            TestDb.Start();
            using (SQLiteConnection connection = new SQLiteConnection(ConnectionConfigSingelton.Instance.ConnectionString))
            {
                connection.Open();
                // The repository works through a session around this already open connection,
                // while the static repositories below open their own.
                DapperRepository<WaffenTyp> repository = new DapperRepository<WaffenTyp>(new DapperRepositorySession(connection));
                // Id 4 is chosen because after the delete only ids 1, 2 and 3 are expected, so
                // those three exist before the test adds anything.
                WaffenTyp typ = new WaffenTyp { WaffenTypId = 4, WaffenTypName = "Luftpistole", WaffenTypNameKurz = "LP", State = DataActions.Added };

                Assert.Equal(RepositoryHelper.SaveState.Successful, repository.Save(typ));
                Assert.Equal("LP", repository.GetAll().Single(w => w.WaffenTypId == 4).WaffenTypNameKurz);

                typ.WaffenTypName = "Luftpistole 10m";
                typ.State = DataActions.Modified;
                Assert.Equal(RepositoryHelper.SaveState.Successful, repository.Save(typ));
                // Reading back through WaffenTypRepository instead of the same repository shows
                // the update reached the database file and not only this connection.
                Assert.Equal("Luftpistole 10m", WaffenTypRepository.GetByKey(4).WaffenTypName);

                typ.State = DataActions.Deleted;
                Assert.Equal(RepositoryHelper.SaveState.Successful, repository.Save(typ));
                Assert.Equal(new[] { 1, 2, 3 }, repository.GetAll().Select(w => w.WaffenTypId).OrderBy(id => id));
            }
        }

        [Fact]
        public void SqlRepositoryRunsAParameterizedUpdateInItsSession()
        {
            TestDb.Start();
            VereinRepository.Save(new Verein { VereinId = 1, VereinName = "SV Test", Ort = "Bern", State = DataActions.Added });
            VereinRepository.Save(new Verein { VereinId = 2, VereinName = "SV Nord", Ort = "Thun", State = DataActions.Added });
            using (SQLiteConnection connection = new SQLiteConnection(ConnectionConfigSingelton.Instance.ConnectionString))
            {
                connection.Open();
                SqlRepository repository = new SqlRepository(new DapperRepositorySession(connection));
                // Execute gives the number of changed rows; with VereinId 1 only one of the two
                // clubs matches.
                Assert.Equal(1, repository.Execute("UPDATE Verein SET Ort = @Ort WHERE VereinId = @VereinId",
                    new[] { new SQLiteParameter("@Ort", "Basel"), new SQLiteParameter("@VereinId", 1) }));
            }
            // Club 2 must keep "Thun", so the parameters and not a missing WHERE decided which row
            // changed.
            Assert.Equal(new[] { "Basel", "Thun" }, new[] { 1, 2 }.Select(id => VereinRepository.GetByKey(id).Ort));
        }

        [Fact]
        public void ExportedClubsGroupsAndShootersComeBackOnceByImport()
        {
            TestDb.Start();
            VereinRepository.Save(new Verein { VereinId = 1, VereinName = "SV Nord", PLZ = 3000, Ort = "Bern", State = DataActions.Added });
            VereinRepository.Save(new Verein { VereinId = 2, VereinName = "SV Süd", PLZ = 4000, Ort = "Basel", State = DataActions.Added });
            GruppeRepository.Save(new Gruppe { GruppeId = 1, GruppeName = "Gruppe A", VereinId = 2, State = DataActions.Added });
            SchützeRepository.Save(new Schütze { SchützeId = 1, VereinId = 1, Anrede = "Frau", Vorname = "Anna", Name = "Muster", Jahrgang = 1980, Lizenz = "123", State = DataActions.Added });
            SchützeRepository.Save(new Schütze { SchützeId = 2, VereinId = 2, Anrede = "Herr", Vorname = "Hans", Name = "Meier", Jahrgang = 1975, PLZ = 4000, State = DataActions.Added });
            // Snapshot taken before export; every import run below must give back exactly this.
            string[] before = Content();

            // The menu joins the folder and file name with a backslash (MONO_IOMAP=all under Mono);
            // here the same file names are joined with Path.Combine.
            Func<string, FileInfo> file = name => new FileInfo(Path.Combine(ConnectionConfigSingelton.Instance.DBFileInfo.Directory.FullName, name));
            ExportAlleDaten.AlleVereine(file("Verein.xlsx"));
            ExportAlleDaten.AlleGruppen(file("Gruppe.xlsx"));
            ExportAlleDaten.AlleSchützen(file("Schütze.xlsx"));
            // Rows with a key of 0 or less in Gruppe and Verein are left in place, so only the
            // rows saved above are removed.
            DB.ExecuteNonQuery("DELETE FROM Schütze; DELETE FROM Gruppe WHERE GruppeId > 0; DELETE FROM Verein WHERE VereinId > 0");

            // The second run imports the same files again; matching before a second time means the
            // import adds no duplicates.
            for (int run = 0; run < 2; run++)
            {
                ImportAlleDaten.AlleVereine(file("Verein.xlsx"));
                ImportAlleDaten.AlleGruppen(file("Gruppe.xlsx"));
                ImportAlleDaten.AlleSchützen(file("Schütze.xlsx"));
                // Content names each group's and shooter's club by looking up VereinId, so this
                // also checks that the import linked them to the right clubs again.
                Assert.Equal(before, Content());
            }

            // A club whose postcode cell is empty comes in with PLZ 0, and the clubs after it too.
            DataTable vereine = new DataTable("Verein");
            Array.ForEach(new[] { "VereinName", "PLZ", "Ort", "Komentar" }, c => vereine.Columns.Add(c));
            // The first data row repeats the column names, as the header row of the sheet.
            vereine.Rows.Add("VereinName", "PLZ", "Ort", "Komentar");
            vereine.Rows.Add("SV Ost", "", "Chur", "");
            vereine.Rows.Add("SV West", "1000", "Lausanne", "");
            XlsxBearbeitenLesen.CreateSpreadsheetWorkbook(file("Verein.xlsx").FullName, vereine);
            ImportAlleDaten.AlleVereine(file("Verein.xlsx"));
            // The empty postcode of "SV Ost" comes in as 0, and "SV West" after it still gets
            // 1000.
            Assert.Equal(new[] { "SV Ost 0 Chur", "SV West 1000 Lausanne" }, Content().Where(c => c.Contains("SV Ost") || c.Contains("SV West")));
        }

        private static string[] Content()
        {
            // One string per row, e.g. "SV Nord 3000 Bern" for a club, "Gruppe A SV Süd" for a
            // group; the club name comes from a fresh lookup by VereinId.
            return VereinRepository.GetAll(null).Select(v => $"{v.VereinName} {v.PLZ} {v.Ort}")
                .Concat(GruppeRepository.GetAll(null).Select(g => $"{g.GruppeName} {VereinRepository.GetByKey(g.VereinId).VereinName}"))
                .Concat(SchützeRepository.GetAll(null).Select(s => $"{s.Anrede} {s.Vorname} {s.Name} {s.Jahrgang} {s.Lizenz} {s.PLZ} {VereinRepository.GetByKey(s.VereinId).VereinName}"))
                .ToArray();
        }

        /// <summary>
        /// Lists every table from sqlite_master by name, then each of its rows as the table name,
        /// ": " and the values joined by " | "; Dapper opens the closed connection for each query.
        /// </summary>
        private static string[] Rows(string connectionString)
        {
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            {
                return connection.Query<string>("SELECT name FROM sqlite_master WHERE type = 'table' ORDER BY name")
                    .SelectMany(table => connection.Query($"SELECT * FROM [{table}]").Select(row => table + ": " + string.Join(" | ", ((IDictionary<string, object>)row).Values)))
                    .ToArray();
            }
        }
    }
}
