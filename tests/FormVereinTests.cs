/*
 * Checks the club window's save and delete against a fresh database: the typed postal code is
 * stored as a number, and deleting the club keeps its shooter but reassigns them to club 0.
 */
using Wellavik.Data.Entity;
using Wellavik.Data.Repository;
using Wellavik.Forms;

namespace Wellavik.Tests
{
    public class FormVereinTests
    {
        [Fact]
        public void NewClubIsSavedAndDeletingItMovesItsShootersToClubZero()
        {
            TestDb.Start();
            using (FormVerein form = TestDb.Show(new FormVerein()))
            {
                TestDb.Click(form, "BtnNeu");
                TestDb.Find<TextBox>(form, "TxtVereinname").Text = "SV Test";
                TestDb.Find<TextBox>(form, "TxtPLZ").Text = "3000";
                TestDb.Click(form, "BtnSpeichern");

                Verein verein = VereinRepository.GetAll(null).Single();
                Assert.Equal("SV Test", verein.VereinName);
                Assert.Equal(3000, verein.PLZ);
                // The shooter is stored straight through the repository, with no form, so the
                // delete below has a member to move.
                SchützeRepository.Save(new Schütze { SchützeId = 1, VereinId = verein.VereinId, Anrede = "Herr", Vorname = "Hans", Name = "Muster", Jahrgang = 1980, State = Data.Entity.Base.DataActions.Added });

                TestDb.Click(form, "BtnLöschen");

                Assert.Empty(VereinRepository.GetAll(null));
                Assert.Equal(0, SchützeRepository.GetByKey(1).VereinId);
            }
        }
    }
}
