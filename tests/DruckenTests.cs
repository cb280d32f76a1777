/*
 * Checks the printed output of the program: shooter sheets and the statistics go through the
 * printer and come back as text extracted from the new PDF, ranking lists are read from the CSV
 * files written to the test folder. Prepare builds one event with one stage, five shooters with
 * three shots each and three groups, and returns the folder that TestDb.Start gave. Printed waits
 * for a PDF that was not there before the print and turns it into text with pdftotext, so the
 * assertions match against plain text layout.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Wellavik.Data.Entity;
using Wellavik.Data.Entity.Base;
using Wellavik.Data.Repository;
using Wellavik.Drucken;

namespace Wellavik.Tests
{
    /// <summary>Sheets and statistics go to the default printer (the CUPS PDF printer of the README), ranking lists to CSV.</summary>
    public class DruckenTests
    {
        [Fact]
        public void ShooterSheetPrintsNameAndStageTotal()
        {
            Prepare();
            // Shooter 4 is Dubach Ida from Prepare.
            string text = Printed(() => Drucken.Drucken.SchützeDrucken(4));
            Assert.Contains("Dubach Ida", text);
            // Dubach's shots 10+10+9 give 29, which is at least 28, so Prepare stored award 2 with
            // this result.
            Assert.Matches(@"\b29\s+K\b", text);
        }

        [Fact]
        public void StatisticsPagePrintsParticipantCount()
        {
            Prepare();
            // Four more stages, and limits in all five for all six categories, three weapon types
            // and two awards, fill three pages.
            for (int stich = 2; stich <= 5; stich++)
            {
                // Stages 2 to 5 are linked to event 1, so the statistics cover five stages.
                StichRepository.Save(new Stich { StichId = stich, StichName = "Stich " + stich, StichNameKurz = "S" + stich, GruppenGrösse = 2, AnzahlSerien = 1, State = DataActions.Added });
                AnlassStichRepository.Save(new AnlassStich { AnlassStichId = stich, AnlassId = 1, StichId = stich, State = DataActions.Added });
            }
            for (int stich = 1; stich <= 5; stich++)
                for (int k = 1; k <= 6; k++)
                    AuszeichnunglimiteViewRepository.Save(new Auszeichnunglimite { AuszeichnunglimiteId = 10 * stich + k, WaffenTypId = (k - 1) % 3 + 1, StichId = stich, KategorieId = k, AuszeichnungId = (k - 1) % 2 + 1, Resultat = 20, State = DataActions.Added });
            string text = Printed(Drucken.Drucken.StatistikDrucken);
            Assert.Matches(@"Anzahl Anlass \(Teilnehmer \| Gruppen\):\s+5 ?\| ?2", text);
            Assert.Matches(@"Nur dieser\s+5 ?\| ?5 ?\| ?2 ?\| ?1", text);
            // pdftotext separates pages with form feeds; three pages must carry today's date.
            Assert.Equal(3, text.Split('\f').Count(page => page.Contains(DateTime.Now.ToShortDateString())));
            Assert.Equal(30, text.Split(new[] { "Auszeichnung mit" }, StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void RankingListsSortShootersAndRankOnlyCompleteCountedGroups()
        {
            string folder = Prepare();
            // Totals are Amsler 27, Brun 27, Caflisch 27, Dubach 29, Egger 20; sort 0 gives the
            // alphabetical order, sorts 1 and 2 put Dubach first and Egger last and differ only in
            // the order of the three at 27.
            string[] expected = { "Amsler Brun Caflisch Dubach Egger", "Dubach Brun Amsler Caflisch Egger", "Dubach Amsler Caflisch Brun Egger" };
            for (int sort = 0; sort <= 2; sort++)
            {
                Stich stich = StichRepository.GetByKey(1);
                stich.SortierArtEinzel = sort;
                stich.State = DataActions.Modified;
                StichRepository.Save(stich);

                // Creating the object alone writes the CSV files into the test folder.
                new CreateCSVRangliste();

                Assert.Equal(expected[sort], string.Join(" ", Rows(folder, "SK_Einzel_*.csv").Select(r => r[2])));
                // Ranks run 1 to 5 even though three shooters share 27.
                Assert.Equal(new[] { "1", "2", "3", "4", "5" }, Rows(folder, "SK_Einzel_*.csv").Select(r => r[0]));
                // Groups are Adler (Amsler 27 + Brun 27 = 54), Bären (Caflisch 27 + Dubach 29 =
                // 56) and Cobra (Egger alone, 20); Bären leads but is flagged without ranking and
                // Cobra is incomplete, so only Adler gets rank 1.
                Assert.Equal(new[] { "|Bären", "1|Adler", "|Cobra" }, Rows(folder, "SK_Gruppe_*.csv").Select(r => r[0] + "|" + r[2]));
                // The files are removed so the next pass finds exactly one file per pattern, as
                // Single in Rows demands.
                foreach (string f in Directory.GetFiles(folder, "*.csv")) File.Delete(f);
            }
        }

        /// <summary>One stage (one series of 3 shots, groups of 2), five shooters with results and three groups: complete, complete but without ranking, incomplete.</summary>
        private static string Prepare()
        {
            string folder = TestDb.Start();
            AnlassRepository.Save(new Anlass { AnlassId = 1, AnlassJahr = 2024, AnlassBezeichnung = "Feldschiessen", State = DataActions.Added });
            StichRepository.Save(new Stich { StichId = 1, StichName = "Sektion", StichNameKurz = "SK", GruppenGrösse = 2, AnzahlSerien = 1, State = DataActions.Added });
            // Saving the stage created its one series, which is then given 3 shots of at most 10
            // points each.
            Serie serie = SerieRepository.GetByStichId(1).Single();
            serie.AnzahlSchuss = 3; serie.MaxSchussPunkt = 30; serie.SerieBezeichnung = "Serie"; serie.State = DataActions.Modified;
            SerieRepository.Save(serie);
            AnlassStichRepository.Save(new AnlassStich { AnlassStichId = 1, AnlassId = 1, StichId = 1, State = DataActions.Added });
            foreach (int award in new[] { 1, 2 }) // Anerkennung from 24, Kranz from 28
                AuszeichnunglimiteViewRepository.Save(new Auszeichnunglimite { AuszeichnunglimiteId = award, WaffenTypId = 1, StichId = 1, KategorieId = 3, AuszeichnungId = award, Resultat = 20 + 4 * award, State = DataActions.Added });
            string[] groups = { "Adler", "Bären", "Cobra" };
            for (int g = 1; g <= 3; g++)
                GruppeRepository.Save(new Gruppe { GruppeId = g, GruppeName = groups[g - 1], OhneRanglistenWertung = g == 2 ? 1 : 0, State = DataActions.Added });
            var shooters = new (string Name, string Vorname, int Jahrgang, int[] Shots)[]
            {
                ("Amsler", "Urs", 1980, new[] { 9, 10, 8 }), ("Brun", "Eva", 1990, new[] { 10, 10, 7 }), ("Caflisch", "Max", 1985, new[] { 9, 9, 9 }),
                ("Dubach", "Ida", 1995, new[] { 10, 10, 9 }), ("Egger", "Leo", 1975, new[] { 6, 7, 7 }),
            };
            for (int id = 1; id <= 5; id++)
            {
                var s = shooters[id - 1];
                SchützeRepository.Save(new Schütze { SchützeId = id, Anrede = "Herr", Name = s.Name, Vorname = s.Vorname, Jahrgang = s.Jahrgang, State = DataActions.Added });
                // (id+1)/2 puts shooters 1 and 2 in group 1, 3 and 4 in group 2 and shooter 5
                // alone in group 3.
                GruppeSchützeRepository.Save(new GruppeSchütze { GruppeSchützeId = id, GruppeId = (id + 1) / 2, SchützeId = id, AnlassId = 1, StichId = 1, State = DataActions.Added });
                // Ten shot entries, the first three real and the rest 0, e.g. Amsler
                // "1:9;2:10;3:8;4:0;…;10:0".
                string shots = string.Join(";", Enumerable.Range(1, 10).Select(i => i + ":" + (i <= 3 ? s.Shots[i - 1] : 0)));
                // The award field is 2 when the sum reaches 28 and 0 otherwise, e.g.
                // "Total:27:0:3|…" for Amsler and "Total:29:2:3|…" for Dubach.
                ResultatRepository.Save(1, 1, id, 1, $"Total:{s.Shots.Sum()}:{(s.Shots.Sum() >= 28 ? 2 : 0)}:3|SerieId:1:1;{shots}");
            }
            return folder;
        }

        private static IEnumerable<string[]> Rows(string folder, string pattern)
        {
            // The first two lines of each CSV are skipped, and each cell is split on ';' with its
            // quotes removed.
            return File.ReadAllLines(Directory.GetFiles(folder, pattern).Single()).Skip(2).Select(l => l.Split(';').Select(c => c.Trim('"')).ToArray());
        }

        /// <summary>Runs the print and returns the text of the PDF that cups-pdf writes to ~/PDF.</summary>
        private static string Printed(Action print)
        {
            string pdfFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            // Files present before printing are excluded, so only the PDF of this print is read.
            string[] before = Directory.Exists(pdfFolder) ? Directory.GetFiles(pdfFolder) : new string[0];
            print();
            // Up to 120 polls 500 ms apart, about one minute, before giving up.
            for (int i = 0; i < 120; i++, Thread.Sleep(500))
            {
                string pdf = Directory.Exists(pdfFolder) ? Directory.GetFiles(pdfFolder, "*.pdf").Except(before).FirstOrDefault() : null;
                if (pdf == null) continue;
                var p = Process.Start(new ProcessStartInfo("pdftotext", $"-layout \"{pdf}\" -") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
                string text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                // An empty or failed extraction is tried again on the next poll, e.g. while the
                // PDF is still being written.
                if (p.ExitCode == 0 && text.Trim().Length > 0) return text;
            }
            throw new TimeoutException("No PDF in " + pdfFolder);
        }
    }
}
