/*
 * Walks the event form from the main menu: a new event is typed in and saved, its stages are
 * linked in the FormAnlassStich dialog, and the stage count label is checked afterwards.
 */
using Wellavik.Data.Entity;
using Wellavik.Data.Entity.Base;
using Wellavik.Data.Repository;
using Wellavik.Dialog;

namespace Wellavik.Tests
{
    public class FormAnlassTests
    {
        [Fact]
        public void NewEventFromTheMenuIsActiveAndTakesTwoStages()
        {
            TestDb.Start();
            for (int id = 1; id <= 3; id++)
            {
                StichRepository.Save(new Stich { StichId = id, StichName = "Stich " + id, StichNameKurz = "S" + id, GruppenGrösse = 5, AnzahlSerien = 3, State = DataActions.Added });
            }
            using (MainForm main = TestDb.Show(new MainForm()))
            {
                Form form = TestDb.OpenFromMenu(main, "MnuItAnlass");

                TestDb.Click(form, "BtnNeu");
                TestDb.Find<TextBox>(form, "TxtAnlassJahr").Text = "2026";
                TestDb.Find<TextBox>(form, "TxtAnlassBezeichnung").Text = "Test";
                TestDb.Click(form, "BtnSpeichern");

                // The event just saved must be the active one.
                Anlass anlass = AnlassRepository.GetAktive();
                Assert.Equal(2026, anlass.AnlassJahr);
                Assert.Equal("Test", anlass.AnlassBezeichnung);

                using (FormAnlassStich dialog = TestDb.Show(new FormAnlassStich(anlass.AnlassId)))
                {
                    for (int i = 0; i < 3; i++)
                    {
                        // Three clicks are made, yet only two links are expected below.
                        TestDb.Click(dialog, "BtnHinzufügen");
                    }
                    // The filter lists only the stage that is not linked yet.
                    TestDb.Find<TextBox>(dialog, "TxtFilter").Text = "Stich 3";
                    // DoEvents lets the grid apply the new filter before its rows are read.
                    Application.DoEvents();
                    Assert.Equal(new[] { 3 }, TestDb.Find<DataGridView>(dialog, "DgvList").Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells["StichId"].Value));
                }
                Assert.Equal(2, AnlassStichRepository.CountStich(anlass.AnlassId));
                // The label is read only after the refresh button.
                TestDb.Click(form, "BtnAktualisieren");
                Assert.Equal("Anzahl Stiche: 2", TestDb.Find<Label>(form, "LblAnzahlStich").Text);
            }
        }
    }
}
