/*
 * Checks what the first start in an empty folder leaves behind: settings.ini with its default
 * lines, the database file, and the seed rows for weapon types, categories, awards, club 0 and
 * group 0.
 */
using Wellavik.Data.Entity;
using Wellavik.Data.Repository;

namespace Wellavik.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartWritesDefaultSettingsAndSeedsTheDatabase()
        {
            string folder = TestDb.Start();

            string ini = File.ReadAllText(Path.Combine(folder, "settings.ini"));
            foreach (string line in new[] { "DbName = Schiessen.db3", "DbPfad = ./", "CommandTimeout = 60", "IstAdmin = 1", "MitAutoBackup = 1" })
            {
                Assert.Contains(line, ini);
            }
            Assert.True(File.Exists(Path.Combine(folder, "Schiessen.db3")));
            // The ids are sorted first, so only the set 1, 2, 3 is checked, while the awards below
            // are compared in the order they are returned.
            Assert.Equal(new[] { 1, 2, 3 }, WaffenTypRepository.GetAll(null).Select(w => w.WaffenTypId).OrderBy(id => id));
            Assert.Equal(6, KategorieRepository.GetAll(null).Count());
            Assert.Equal(new[] { "Kranz", "Anerkennung" }, AuszeichnungRepository.GetAll(null).Select(a => a.AuszeichnungName));
            Assert.Equal("0 Kein", VereinRepository.GetByKey(0).VereinName);
            Assert.Equal("Keine", GruppeRepository.GetByKey(0).GruppeName);
        }
    }
}
