/*
 * Exercises the group form and FormGruppeSchütze against rows saved directly through the
 * repositories. The dialog takes group, stage, event and club ids, and
 * GruppeSchützeRepository.GetAll takes group, event and stage. The first test builds a group with
 * two members and a leader and tries to delete it; the second links one shooter in two stages and
 * removes him from one.
 */
using Wellavik.Data.Entity;
using Wellavik.Data.Entity.Base;
using Wellavik.Data.Repository;
using Wellavik.Dialog;

namespace Wellavik.Tests
{
    public class FormGruppeTests
    {
        [Fact]
        public void NewGroupOfAClubGetsTwoShootersWithALeaderAndIsNotDeletedWhileItHasMembers()
        {
            TestDb.Start();
            VereinRepository.Save(new Verein { VereinId = 1, VereinName = "SV Test", Ort = "Bern", State = DataActions.Added });
            SchützeRepository.Save(new Schütze { SchützeId = 1, VereinId = 1, Anrede = "Herr", Vorname = "Hans", Name = "Muster", Jahrgang = 1980, State = DataActions.Added });
            SchützeRepository.Save(new Schütze { SchützeId = 2, VereinId = 1, Anrede = "Frau", Vorname = "Eva", Name = "Beispiel", Jahrgang = 1985, State = DataActions.Added });
            AnlassRepository.Save(new Anlass { AnlassId = 1, AnlassJahr = 2024, AnlassBezeichnung = "Test", State = DataActions.Added });
            StichRepository.Save(new Stich { StichId = 1, StichName = "Gruppenstich", StichNameKurz = "G", GruppenGrösse = 4, AnzahlSerien = 1, State = DataActions.Added });
            AnlassStichRepository.Save(new AnlassStich { AnlassStichId = 1, AnlassId = 1, StichId = 1, State = DataActions.Added });

            using (MainForm main = TestDb.Show(new MainForm()))
            {
                Form form = TestDb.OpenFromMenu(main, "MnuItGruppe");
                TestDb.Click(form, "BtnNeu");
                TestDb.Find<TextBox>(form, "TxtGruppeName").Text = "Gruppe A";
                // Picking "SV Test" must store VereinId 1, as asserted below.
                TestDb.ChooseClub(form, "SV Test");
                TestDb.Click(form, "BtnSpeichern");

                Gruppe gruppe = GruppeRepository.GetAll("Gruppe A").Single();
                Assert.Equal(1, gruppe.VereinId);

                using (FormGruppeSchütze dialog = TestDb.Show(new FormGruppeSchütze(gruppe.GruppeId, 1, 1, gruppe.VereinId)))
                {
                    // Two clicks add both shooters of club 1.
                    TestDb.Click(dialog, "BtnHinzufügen");
                    TestDb.Click(dialog, "BtnHinzufügen");
                    // Ticking the box makes the current member leader; exactly one leader is
                    // expected below.
                    TestDb.Find<CheckBox>(dialog, "ChkGruppenChef").Checked = true;
                }

                Assert.Equal(new[] { 1, 2 }, GruppeSchützeRepository.GetAll(gruppe.GruppeId, 1, 1).Select(s => s.SchützeId).OrderBy(id => id));
                Assert.Single(GruppeSchützeRepository.GetByGruppeId(gruppe.GruppeId, 1), gs => gs.IstGruppenChef == 1);

                DataGridView grid = TestDb.Find<DataGridView>(form, "DgvList");
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["GruppeId"].Value == gruppe.GruppeId).Cells["GruppeName"];
                // The group still has two members, so it must remain after this.
                TestDb.Click(form, "BtnLöschen");
                Assert.NotNull(GruppeRepository.GetByKey(gruppe.GruppeId));
            }
        }

        [Fact]
        public void LeaderRemovedFromTheGroupInOneStageStaysInTheOtherStageWithoutAnError()
        {
            TestDb.Start();
            // No Verein row is saved; only VereinId 1 links shooter and group.
            SchützeRepository.Save(new Schütze { SchützeId = 1, VereinId = 1, Anrede = "Herr", Vorname = "Hans", Name = "Muster", Jahrgang = 1980, State = DataActions.Added });
            GruppeRepository.Save(new Gruppe { GruppeId = 1, GruppeName = "Gruppe A", VereinId = 1, State = DataActions.Added });
            AnlassRepository.Save(new Anlass { AnlassId = 1, AnlassJahr = 2024, AnlassBezeichnung = "Test", State = DataActions.Added });
            for (int id = 1; id <= 2; id++)
            {
                StichRepository.Save(new Stich { StichId = id, StichName = "Stich " + id, StichNameKurz = "S" + id, GruppenGrösse = 4, AnzahlSerien = 1, State = DataActions.Added });
                AnlassStichRepository.Save(new AnlassStich { AnlassStichId = id, AnlassId = 1, StichId = id, State = DataActions.Added });
                // Adds shooter 1 to group 1 in stage 1, then in stage 2.
                using (FormGruppeSchütze dialog = TestDb.Show(new FormGruppeSchütze(1, id, 1, 1)))
                {
                    TestDb.Click(dialog, "BtnHinzufügen");
                }
            }

            using (FormGruppeSchütze dialog = TestDb.Show(new FormGruppeSchütze(1, 2, 1, 1)))
            {
                TestDb.Find<CheckBox>(dialog, "ChkGruppenChef").Checked = true;
                // Removing the leader in stage 2 must show no message box.
                Assert.Equal(0, TestDb.MessageBoxes(() => TestDb.Click(dialog, "BtnLöschen")));
            }
            // Stage 2 is empty, while stage 1 below still lists shooter 1.
            Assert.Empty(GruppeSchützeRepository.GetAll(1, 1, 2));
            Assert.Equal(new[] { 1 }, GruppeSchützeRepository.GetAll(1, 1, 1).Select(s => s.SchützeId));
        }
    }
}
