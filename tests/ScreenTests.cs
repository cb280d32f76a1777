/*
 * Drives the shooter window and the weapon-type window against a fresh database, each through new,
 * save and delete. The club is picked through TestDb.ChooseClub, because the club dialog opens
 * modally from the shooter form.
 */
using Wellavik.Data.Entity;
using Wellavik.Data.Repository;
using Wellavik.Forms;

namespace Wellavik.Tests
{
    public class ScreenTests
    {
        [Fact]
        public void NewShooterGetsTheClubChosenInTheClubDialogAndIsDeleted()
        {
            TestDb.Start();
            VereinRepository.Save(new Verein { VereinId = 1, VereinName = "SV Test", Ort = "Bern", State = Data.Entity.Base.DataActions.Added });
            using (FormSchütze form = TestDb.Show(new FormSchütze()))
            {
                TestDb.Click(form, "BtnNeu");
                TestDb.Find<TextBox>(form, "TxtVorname").Text = "Hans";
                TestDb.Find<TextBox>(form, "TxtName").Text = "Muster";
                // The club is only seeded in the database, so the shooter's VereinId of 1 can come
                // only from the dialog choice.
                TestDb.ChooseClub(form, "SV Test");
                TestDb.Click(form, "BtnSpeichern");

                Schütze schütze = SchützeRepository.GetAll(null).Single();
                Assert.Equal("Muster", schütze.Name);
                Assert.Equal(1, schütze.VereinId);

                TestDb.Click(form, "BtnLöschen");
                // The count uses raw SQL on the Schütze table instead of the repository.
                Assert.Equal(0, TestDb.Count("Schütze"));
            }
        }

        [Fact]
        public void WeaponTypeIsAddedChangedAndDeleted()
        {
            TestDb.Start();
            using (FormWaffenTyp form = TestDb.Show(new FormWaffenTyp()))
            {
                TestDb.Click(form, "BtnNeu");
                TestDb.Find<TextBox>(form, "TxtWaffenTypName").Text = "Luftpistole";
                TestDb.Find<TextBox>(form, "TxtWaffenTypNameKurz").Text = "LP";
                TestDb.Click(form, "BtnSpeichern");
                int id = WaffenTypRepository.GetAll("Luftpistole").Single().WaffenTypId;

                // Filtering by the short name LP and refreshing shows the new type in the form
                // again, so the rename below is saved under the same id.
                TestDb.Find<TextBox>(form, "TxtFilter").Text = "LP";
                TestDb.Click(form, "BtnAktualisieren");
                TestDb.Find<TextBox>(form, "TxtWaffenTypName").Text = "Luftpistole 10m";
                TestDb.Click(form, "BtnSpeichern");
                Assert.Equal("Luftpistole 10m", WaffenTypRepository.GetByKey(id).WaffenTypName);

                TestDb.Click(form, "BtnLöschen");
                Assert.Null(WaffenTypRepository.GetByKey(id));
            }
        }
    }
}
