/*
 * Uses the category and award forms from the main menu: a new category is saved and listed, then
 * deletion is tried for a category with an award limit and for one without; the second test
 * renames a seeded award.
 */
using Wellavik.Data.Entity;
using Wellavik.Data.Repository;
using Wellavik.Kontrol;

namespace Wellavik.Tests
{
    public class FormKategorieTests
    {
        [Fact]
        public void NewCategoryIsSavedAndListedAndACategoryWithAwardLimitsIsKept()
        {
            TestDb.Start();
            using (MainForm main = TestDb.Show(new MainForm()))
            {
                Form form = TestDb.OpenFromMenu(main, "MnuItKategorie");
                TestDb.Click(form, "BtnNeu");
                TestDb.Find<TextBox>(form, "TxtKategorieName").Text = "Test";
                TestDb.Find<TextBox>(form, "TxtKategorieNameKurz").Text = "T";
                TestDb.Find<TextBox>(form, "TxtMinAlter").Text = "10";
                TestDb.Find<TextBox>(form, "TxtMaxAlter").Text = "12";
                TestDb.Click(form, "BtnSpeichern");

                Kategorie test = KategorieRepository.GetAll("Test").Single();
                // The age texts "10" and "12" must be stored as numbers.
                Assert.Equal(new[] { 10, 12 }, new[] { test.MinAlter, test.MaxAlter });
                MyDataGridView grid = TestDb.Find<MyDataGridView>(form, "DgvList");
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["KategorieName"].Value == "Test");

                // This limit refers to category 1, so deleting that category must be refused.
                AuszeichnunglimiteViewRepository.Save(new Auszeichnunglimite { AuszeichnunglimiteId = 1, WaffenTypId = 1, StichId = 1, KategorieId = 1, AuszeichnungId = 2, Resultat = 80, State = Data.Entity.Base.DataActions.Added });
                grid.SelectByKeyValue(1);
                TestDb.Click(form, "BtnLöschen");
                grid.SelectByKeyValue(test.KategorieId);
                // The new category has no limits and is deleted.
                TestDb.Click(form, "BtnLöschen");

                Assert.NotNull(KategorieRepository.GetByKey(1));
                Assert.Null(KategorieRepository.GetByKey(test.KategorieId));
            }
        }

        [Fact]
        public void SeededAwardKranzIsRenamed()
        {
            TestDb.Start();
            using (MainForm main = TestDb.Show(new MainForm()))
            {
                Form form = TestDb.OpenFromMenu(main, "MnuItAuszeichnung");
                // Award 2 is seeded with the name "Kranz".
                TestDb.Find<MyDataGridView>(form, "DgvList").SelectByKeyValue(2);
                Assert.Equal("Kranz", TestDb.Find<TextBox>(form, "TxtAuszeichnungName").Text);
                TestDb.Find<TextBox>(form, "TxtAuszeichnungName").Text = "Goldkranz";
                TestDb.Click(form, "BtnSpeichern");

                Assert.Equal("Goldkranz", AuszeichnungRepository.GetByKey(2).AuszeichnungName);
            }
        }
    }
}
