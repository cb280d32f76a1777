/*
 * Exercises the award-limit window and the result entry window against a fresh database. The first
 * test saves, edits, re-categorises and deletes one limit, and checks that a stage's weapon types
 * follow its limits. The second seeds an event, a stage with a practice series and a scored
 * series, a shooter and three limits. It then types shots through Type and checks the series
 * totals, the award label and the stored result text, and that the text reloads in a new window
 * and is deleted once every box is empty.
 */
using Wellavik.Data.Entity;
using Wellavik.Data.Entity.Base;
using Wellavik.Data.Repository;
using Wellavik.Dialog;
using Wellavik.Forms;
using Wellavik.Kontrol;

namespace Wellavik.Tests
{
    public class ResultatTests
    {
        [Fact]
        public void LimitsSavedInTheDialogAreStoredChangedAndDeletedAndSetTheStageWeaponTypes()
        {
            TestDb.Start();
            StichRepository.Save(new Stich { StichId = 1, StichName = "Stich A", StichNameKurz = "A", GruppenGrösse = 4, AnzahlSerien = 1, State = DataActions.Added });
            using (FormAuszeichnungslimite form = TestDb.Show(new FormAuszeichnungslimite(1)))
            {
                TestDb.Click(form, "BtnNeu");
                TestDb.Find<ComboBox>(form, "CboKategorie").SelectedValue = 3;
                TestDb.Find<ComboBox>(form, "CboAuszeichnung").SelectedValue = 2;
                TestDb.Find<ComboBox>(form, "CboWaffenTyp").SelectedValue = 2;
                TestDb.Find<TextBox>(form, "TxtResultat").Text = "85";
                TestDb.Click(form, "BtnSpeichern");
                // The second save, with no new record started, changes the same limit, so one row
                // with 88 remains.
                TestDb.Find<TextBox>(form, "TxtResultat").Text = "88";
                TestDb.Click(form, "BtnSpeichern");

                var limit = AuszeichnunglimiteViewRepository.GetBy(1, null).Single();
                Assert.Equal(new[] { 3, 2, 2, 88 }, new[] { limit.KategorieId, limit.AuszeichnungId, limit.WaffenTypId, limit.Resultat });
                // The stage's weapon types come from its limits: type 2 appears here and is gone
                // once the limit is deleted.
                Assert.Equal(new[] { 2 }, WaffenTypRepository.GetByStichId(1).Select(w => w.WaffenTypId));
                Assert.Equal(88, AuszeichnunglimiteViewRepository.GetAll("").Single().Resultat);

                // The stored limit, selected and moved to Junior, replaces itself.
                DataGridView grid = TestDb.Find<DataGridView>(form, "DgvList");
                grid.CurrentCell = grid.Rows[0].Cells["Resultat"];
                TestDb.Find<ComboBox>(form, "CboKategorie").SelectedValue = 2;
                // Zero message boxes means changing the selected limit's category saves without
                // any prompt, and a single row remains.
                Assert.Equal(0, TestDb.MessageBoxes(() => TestDb.Click(form, "BtnSpeichern")));
                limit = AuszeichnunglimiteViewRepository.GetBy(1, null).Single();
                Assert.Equal(new[] { 2, 2, 2, 88 }, new[] { limit.KategorieId, limit.AuszeichnungId, limit.WaffenTypId, limit.Resultat });

                TestDb.Click(form, "BtnLöschen");

                Assert.Empty(AuszeichnunglimiteViewRepository.GetBy(1, null));
                Assert.Empty(WaffenTypRepository.GetByStichId(1));
            }
        }

        [Fact]
        public void TypedShotsGiveTotalsAndAwardAreStoredReloadedAndDeletedWhenEmpty()
        {
            TestDb.Start();
            AnlassRepository.Save(new Anlass { AnlassId = 1, AnlassJahr = 2024, AnlassBezeichnung = "Feldschiessen", State = DataActions.Added });
            StichRepository.Save(new Stich { StichId = 1, StichName = "Stich A", StichNameKurz = "A", GruppenGrösse = 4, AnzahlSerien = 2, State = DataActions.Added });
            SerieRepository.Save(new Serie { SerieId = 1, StichId = 1, IstProbe = 1, AnzahlSchuss = 2, MaxSchussPunkt = 20, SerieBezeichnung = "Probe", SortNr = 1, State = DataActions.Modified });
            SerieRepository.Save(new Serie { SerieId = 2, StichId = 1, IstProbe = 0, AnzahlSchuss = 3, MaxSchussPunkt = 30, SerieBezeichnung = "Serie", SortNr = 2, State = DataActions.Modified });
            AnlassStichRepository.Save(new AnlassStich { AnlassStichId = 1, AnlassId = 1, StichId = 1, State = DataActions.Added });
            // The birth year is set 30 years back, so the shooter falls under the Elite limits
            // whatever year the test runs.
            SchützeRepository.Save(new Schütze { SchützeId = 1, VereinId = 0, Anrede = "Herr", Vorname = "Hans", Name = "Muster", Jahrgang = DateTime.Now.Year - 30, State = DataActions.Added });
            // Elite (30 years): Anerkennung from 15, Kranz from 20; a Senior limit must not count.
            int id = 1;
            foreach (var (kategorie, auszeichnung, limite) in new[] { (3, 1, 15), (3, 2, 20), (4, 1, 22) })
                AuszeichnunglimiteViewRepository.Save(new Auszeichnunglimite { AuszeichnunglimiteId = id++, WaffenTypId = 2, StichId = 1, KategorieId = kategorie, AuszeichnungId = auszeichnung, Resultat = limite, State = DataActions.Added });
            // A limit saved again as Modified stays; a two-digit birth year finds the same two Elite limits.
            AuszeichnunglimiteViewRepository.Save(new Auszeichnunglimite { AuszeichnunglimiteId = 2, WaffenTypId = 2, StichId = 1, KategorieId = 3, AuszeichnungId = 2, Resultat = 20, State = DataActions.Modified });
            // With the birth year cut to its last two digits, the lookup still selects the two
            // category 3 limits, highest first (20 then 15), and leaves out the category 4 limit
            // of 22.
            Assert.Equal(new[] { 20, 15 }, AuszeichnunglimiteViewRepository.GetBy(1, 2, (DateTime.Now.Year - 30) % 100).Select(l => l.Resultat));

            using (FormResultat form = TestDb.Show(new FormResultat()))
            {
                MyStichResultat stich = TestDb.Find<MyStichResultat>(form, "MyStichOnTab_0");
                // Serie 0 is the practice series (IstProbe 1). Its box shows 9+8 = 17, but only
                // the second series' 10+7+5 = 22 counts in the stage total, and 22 reaches the
                // Kranz limit of 20.
                Type(stich, "MySerie_0", "9", "8");
                Type(stich, "MySerie_1", "10", "7", "5");

                Assert.Equal("17", TestDb.Find<TextBox>(TestDb.Find<MySerie>(stich, "MySerie_0"), "TxtTotal").Text);
                Assert.Equal("22", TestDb.Find<TextBox>(TestDb.Find<MySerie>(stich, "MySerie_1"), "TxtTotal").Text);
                Assert.Matches("^Total: 22 +Auszeichnung: Kranz$", TestDb.Find<Label>(stich, "LblStichInfo").Text);
                Resultat resultat = ResultatRepository.GetResultat(1, 1, 1);
                Assert.Equal(2, resultat.WaffenTypId);
                // The stored text starts with the total 22, then 2 (the Kranz limit's
                // AuszeichnungId) and 3 (the category). One part follows per series, holding its
                // id, one further value and slots 1 to 10, with unused slots as 0.
                Assert.Equal("Total:22:2:3|SerieId:1:0;1:9;2:8;3:0;4:0;5:0;6:0;7:0;8:0;9:0;10:0|SerieId:2:1;1:10;2:7;3:5;4:0;5:0;6:0;7:0;8:0;9:0;10:0", resultat.ResultatText);

                // Typing 11 into the first shot of the second series leaves 0 in the box. The
                // total drops to 0+7+5 = 12, below both limits, and the award field becomes 0.
                Type(stich, "MySerie_1", "11");
                Assert.Equal("0", TestDb.Find<TextBox>(TestDb.Find<MySerie>(stich, "MySerie_1"), "TxtValue1").Text);
                Assert.StartsWith("Total:12:0:3|", ResultatRepository.GetResultat(1, 1, 1).ResultatText);
            }

            // A new window reloads the stored shots into the boxes.
            using (FormResultat form = TestDb.Show(new FormResultat()))
            {
                MyStichResultat stich = TestDb.Find<MyStichResultat>(form, "MyStichOnTab_0");
                MySerie serie = TestDb.Find<MySerie>(stich, "MySerie_1");
                Assert.Equal(new[] { "0", "7", "5" }, new[] { 1, 2, 3 }.Select(i => TestDb.Find<TextBox>(serie, "TxtValue" + i).Text));

                // Clearing every shot box removes the stored result instead of keeping an all-zero
                // one.
                Type(stich, "MySerie_0", "", "");
                Type(stich, "MySerie_1", "", "", "");
                Assert.Null(ResultatRepository.GetResultat(1, 1, 1));
            }
        }

        /// <summary>
        /// Fills the series' boxes TxtValue1, TxtValue2 and so on, in order. The DoEvents after
        /// each box lets the form react to that change before the next box is typed.
        /// </summary>
        private static void Type(MyStichResultat stich, string serieName, params string[] shots)
        {
            MySerie serie = TestDb.Find<MySerie>(stich, serieName);
            for (int i = 0; i < shots.Length; i++)
            {
                TestDb.Find<TextBox>(serie, "TxtValue" + (i + 1)).Text = shots[i];
                Application.DoEvents();
            }
        }
    }
}
