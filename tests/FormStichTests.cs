/*
 * Drives the stage window end to end against a fresh database: it creates a stage through the
 * form, sets its first series in the series dialog, and reads the series back from the repository
 * and from the form's grid. The dialog is opened on the saved stage's id, so the stage must be
 * stored before it.
 */
using Wellavik.Data.Entity;
using Wellavik.Data.Repository;
using Wellavik.Dialog;
using Wellavik.Forms;

namespace Wellavik.Tests
{
    public class FormStichTests
    {
        [Fact]
        public void NewStageGetsItsSeriesAndTheFirstIsSetInTheSeriesDialog()
        {
            TestDb.Start();
            using (FormStich form = TestDb.Show(new FormStich()))
            {
                TestDb.Click(form, "BtnNeu");
                TestDb.Find<TextBox>(form, "TxtStichName").Text = "Feldstich";
                TestDb.Find<TextBox>(form, "TxtStichNameKurz").Text = "FS";
                TestDb.Click(form, "BtnSpeichern");

                Stich stich = StichRepository.GetAll(null).Single();
                // A stage saved from the form already has three series, though none were entered.
                Assert.Equal(3, SerieRepository.GetByStichId(stich.StichId).Count());

                using (FormStichSerie dialog = TestDb.Show(new FormStichSerie(stich.StichId)))
                {
                    TestDb.Find<ComboBox>(dialog, "CboAnzahlSchuss").SelectedItem = "10";
                    TestDb.Find<TextBox>(dialog, "TxtMaxSchussPunkt").Text = "100";
                    TestDb.Click(dialog, "BtnSpeichern");
                }

                // First() is taken to be the series with SortNr 1, and the next assert confirms
                // it.
                Serie first = SerieRepository.GetByStichId(stich.StichId).First();
                Assert.Equal(1, first.SortNr);
                Assert.Equal(10, first.AnzahlSchuss);
                Assert.Equal(100, first.MaxSchussPunkt);

                // The Serie tab, shown for the first time, lists the stage's series.
                TestDb.Click(form, "BtnAktualisieren");
                TestDb.Find<TabControl>(form, "TcStich").SelectedIndex = 1;
                // Lets the form handle the tab change before the grid is read, so the newly shown
                // tab has filled its rows.
                Application.DoEvents();
                DataGridView dgvSerie = TestDb.Find<DataGridView>(form, "DgvSerie");
                Assert.Equal(3, dgvSerie.Rows.Count);
                Assert.Equal(10, dgvSerie.Rows[0].Cells["AnzahlSchuss"].Value);
            }
        }
    }
}
