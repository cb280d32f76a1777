/*
 * Builds joined read queries over Auszeichnunglimite so that each AuszeichnunglimiteView row
 * carries the names of its weapon type, contest, category and award, and saves single limits.
 * Every reader repeats the same SELECT and INNER JOIN text and differs only in its WHERE and ORDER
 * BY: free text over all limits, limits for a contest, weapon type and age derived from a birth
 * year, limits for one contest with optional text, or a single limit by id. Because the joins are
 * inner joins, a limit whose referenced row is missing in any of the four tables is not returned.
 * Save clears matching rows, writes the limit again, and then calls StichWaffenTypRepository for
 * the limit's contest.
 */
using Wellavik.Data.Entity.GridView;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Wellavik.Data.Repository
{
    public static class AuszeichnunglimiteViewRepository
    {
        /// <summary>
        /// GetAll and the age lookup pass this to DB. The other two readers write their own ORDER
        /// BY into the SQL.
        /// </summary>
        private const string DefaultSortOrder = "ORDER BY Resultat DESC";

        public static IEnumerable<AuszeichnunglimiteView> GetAll(string searchText)
        {
            StringBuilder s = new StringBuilder();
            try
            {
                s.Append("SELECT AuszeichnunglimiteId, Auszeichnunglimite.Resultat , Auszeichnunglimite.Mutation, ");
                s.Append("\tAuszeichnunglimite.WaffenTypId, WaffenTypName, WaffenTypNameKurz,  ");
                s.Append("\tAuszeichnunglimite.StichId, StichName, StichBezeichnung, GruppenGrösse,  ");
                s.Append("\tAuszeichnunglimite.KategorieId, KategorieName, KategorieNameKurz, MinAlter, MaxAlter,  ");
                s.Append("\tAuszeichnunglimite.AuszeichnungId, AuszeichnungName, AuszeichnungNameKurz ");
                s.Append("FROM Auszeichnunglimite ");
                s.Append("INNER JOIN WaffenTyp ON WaffenTyp.WaffenTypId = Auszeichnunglimite.WaffenTypId ");
                s.Append("INNER JOIN Stich ON Stich.StichId = Auszeichnunglimite.StichId ");
                s.Append("INNER JOIN Kategorie ON Kategorie.KategorieId = Auszeichnunglimite.KategorieId ");
                s.Append("INNER JOIN Auszeichnung ON Auszeichnung.AuszeichnungId = Auszeichnunglimite.AuszeichnungId ");
                // Null, empty or blank text returns every limit with no WHERE clause.
                if (String.IsNullOrWhiteSpace(searchText))
                    return DB.QueryAll<AuszeichnunglimiteView>(s.ToString(), DefaultSortOrder);
                else
                {
                    // The %text% pattern is tested against the numeric columns GruppenGrösse,
                    // MinAlter, MaxAlter and Resultat as well as the names. A search such as "18"
                    // can therefore match a limit through an age bound or a result.
                    s.Append("WHERE WaffenTypName LIKE @Search OR WaffenTypNameKurz LIKE @Search OR StichName LIKE @Search OR StichBezeichnung LIKE @Search OR GruppenGrösse LIKE @Search OR KategorieName LIKE @Search OR KategorieNameKurz LIKE @Search OR MinAlter LIKE @Search OR MaxAlter LIKE @Search OR AuszeichnungName LIKE @Search OR AuszeichnungNameKurz LIKE @Search OR Resultat LIKE @Search ");
                    return DB.QueryAll<AuszeichnunglimiteView>(s.ToString(), DefaultSortOrder, new { Search = "%" + searchText + "%" });
                }
            }
            catch { throw; }
        }

        public static IEnumerable<AuszeichnunglimiteView> GetBy(int StichId, int WaffenTypId, int jahrgang)
        {
            StringBuilder s = new StringBuilder();
            // alter starts as the current year and is turned into an age further down.
            int alter = DateTime.Now.Year;
            try
            {
                // A birth year given with two digits is widened to the century that gives an age
                // between 0 and 99; 0 stays "no birth year".
                if (jahrgang > 0 && jahrgang < 100)
                    jahrgang += jahrgang <= alter % 100 ? 2000 : 1900;
                // This is the age reached in the current calendar year, not an exact age by
                // birthday. For jahrgang 0, alter stays equal to the current year, so only limits
                // whose MaxAlter is at least that number match.
                alter -= jahrgang;

                s.Append("SELECT AuszeichnunglimiteId, Auszeichnunglimite.Resultat , Auszeichnunglimite.Mutation, ");
                s.Append("\tAuszeichnunglimite.WaffenTypId, WaffenTypName, WaffenTypNameKurz,  ");
                s.Append("\tAuszeichnunglimite.StichId, StichName, StichBezeichnung, GruppenGrösse,  ");
                s.Append("\tAuszeichnunglimite.KategorieId, KategorieName, KategorieNameKurz, MinAlter, MaxAlter,  ");
                s.Append("\tAuszeichnunglimite.AuszeichnungId, AuszeichnungName, AuszeichnungNameKurz ");
                s.Append("FROM Auszeichnunglimite ");
                s.Append("INNER JOIN WaffenTyp ON WaffenTyp.WaffenTypId = Auszeichnunglimite.WaffenTypId ");
                s.Append("INNER JOIN Stich ON Stich.StichId = Auszeichnunglimite.StichId ");
                s.Append("INNER JOIN Kategorie ON Kategorie.KategorieId = Auszeichnunglimite.KategorieId ");
                s.Append("INNER JOIN Auszeichnung ON Auszeichnung.AuszeichnungId = Auszeichnunglimite.AuszeichnungId ");
                // {2} is used on both sides, so the age has to lie in the inclusive range from
                // MinAlter to MaxAlter. All three values are ints that string.Format writes into
                // the text.
                s.Append("WHERE Auszeichnunglimite.StichId = '{0}' AND Auszeichnunglimite.WaffenTypId = '{1}' AND MinAlter <= '{2}' AND MaxAlter>= '{2}' ");
                return DB.QueryAll<AuszeichnunglimiteView>(string.Format(s.ToString(), StichId, WaffenTypId, alter), DefaultSortOrder);
            }
            catch { throw; }
        }

        public static IEnumerable<AuszeichnunglimiteView> GetBy(int StichId, string searchText)
        {
            StringBuilder s = new StringBuilder();
            try
            {
                s.Append("SELECT AuszeichnunglimiteId, Auszeichnunglimite.Resultat , Auszeichnunglimite.Mutation, ");
                s.Append("\tAuszeichnunglimite.WaffenTypId, WaffenTypName, WaffenTypNameKurz,  ");
                s.Append("\tAuszeichnunglimite.StichId, StichName, StichBezeichnung, GruppenGrösse,  ");
                s.Append("\tAuszeichnunglimite.KategorieId, KategorieName, KategorieNameKurz, MinAlter, MaxAlter,  ");
                s.Append("\tAuszeichnunglimite.AuszeichnungId, AuszeichnungName, AuszeichnungNameKurz ");
                s.Append("FROM Auszeichnunglimite ");
                s.Append("INNER JOIN WaffenTyp ON WaffenTyp.WaffenTypId = Auszeichnunglimite.WaffenTypId ");
                s.Append("INNER JOIN Stich ON Stich.StichId = Auszeichnunglimite.StichId ");
                s.Append("INNER JOIN Kategorie ON Kategorie.KategorieId = Auszeichnunglimite.KategorieId ");
                s.Append("INNER JOIN Auszeichnung ON Auszeichnung.AuszeichnungId = Auszeichnunglimite.AuszeichnungId ");
                // The text search is appended only for non-empty text. Blank text of spaces still
                // adds the filter.
                s.Append("WHERE Auszeichnunglimite.StichId = '{0}'");
                if (String.IsNullOrEmpty(searchText) == false)
                    s.Append("AND (Auszeichnunglimite.Resultat LIKE @Search OR WaffenTypName LIKE @Search OR WaffenTypNameKurz LIKE @Search OR StichName LIKE @Search OR StichBezeichnung LIKE @Search OR GruppenGrösse LIKE @Search OR KategorieName LIKE @Search OR KategorieNameKurz LIKE @Search OR MinAlter LIKE @Search OR MaxAlter LIKE @Search OR AuszeichnungName LIKE @Search OR AuszeichnungNameKurz LIKE @Search) ");
                // The ORDER BY is part of the SQL, which is why null is passed as the sort
                // argument below.
                s.Append("ORDER BY MinAlter, MaxAlter, KategorieNameKurz, WaffenTypNameKurz, AuszeichnungNameKurz");
                // The Search parameter is passed even when the filter was not appended. Null text
                // gives "%%".
                return DB.QueryAll<AuszeichnunglimiteView>(string.Format(s.ToString(), StichId), null, new { Search = "%" + searchText + "%" });
            }
            catch { throw; }
        }

        public static AuszeichnunglimiteView GetById(int auszeichnunglimiteId)
        {
            StringBuilder s = new StringBuilder();
            try
            {
                s.Append("SELECT AuszeichnunglimiteId, Auszeichnunglimite.Resultat , Auszeichnunglimite.Mutation, ");
                s.Append("\tAuszeichnunglimite.WaffenTypId, WaffenTypName, WaffenTypNameKurz,  ");
                s.Append("\tAuszeichnunglimite.StichId, StichName, StichBezeichnung, GruppenGrösse,  ");
                s.Append("\tAuszeichnunglimite.KategorieId, KategorieName, KategorieNameKurz, MinAlter, MaxAlter,  ");
                s.Append("\tAuszeichnunglimite.AuszeichnungId, AuszeichnungName, AuszeichnungNameKurz ");
                s.Append("FROM Auszeichnunglimite ");
                s.Append("INNER JOIN WaffenTyp ON WaffenTyp.WaffenTypId = Auszeichnunglimite.WaffenTypId ");
                s.Append("INNER JOIN Stich ON Stich.StichId = Auszeichnunglimite.StichId ");
                s.Append("INNER JOIN Kategorie ON Kategorie.KategorieId = Auszeichnunglimite.KategorieId ");
                s.Append("INNER JOIN Auszeichnung ON Auszeichnung.AuszeichnungId = Auszeichnunglimite.AuszeichnungId ");
                // The ORDER BY has no effect on the result, because a single id is filtered.
                s.Append("WHERE Auszeichnunglimite.AuszeichnunglimiteId = '{0}'");
                s.Append("ORDER BY MinAlter, MaxAlter, KategorieNameKurz, WaffenTypNameKurz, AuszeichnungNameKurz");
                // Ids of 0 or less return null without a query. Otherwise the result is the first
                // row, or null.
                if (auszeichnunglimiteId > 0)
                {
                    IEnumerable<AuszeichnunglimiteView> aus = DB.QueryAll<AuszeichnunglimiteView>(string.Format(s.ToString(), auszeichnunglimiteId));
                    return aus.ElementAtOrDefault(0);
                }
                return null;
            }
            catch { throw; }
        }

        /// <summary>
        /// Saving replaces the limit itself and any limit with the same weapon type, contest,
        /// category and award, so at most one limit per combination survives.
        /// </summary>
        public static void Save(Entity.Auszeichnunglimite auszeichnunglimite)
        {
            try
            {
                // The delete runs for every state; Added and Modified then write the limit anew
                // (the dialog's Speichern sends Added for new and changed limits), Deleted only
                // removes it.
                DB.ExecuteNonQuery(string.Format("DELETE FROM Auszeichnunglimite WHERE AuszeichnunglimiteId = '{4}' OR (WaffenTypId = '{0}' AND StichId = '{1}' AND KategorieId = '{2}' AND AuszeichnungId = '{3}')", auszeichnunglimite.WaffenTypId, auszeichnunglimite.StichId, auszeichnunglimite.KategorieId, auszeichnunglimite.AuszeichnungId, auszeichnunglimite.AuszeichnunglimiteId));
                // The INSERT reuses the entity's own AuszeichnunglimiteId and Mutation.
                if (auszeichnunglimite.State == Entity.Base.DataActions.Added || auszeichnunglimite.State == Entity.Base.DataActions.Modified)
                    DB.ExecuteNonQuery("INSERT INTO Auszeichnunglimite (AuszeichnunglimiteId, WaffenTypId, StichId, KategorieId, AuszeichnungId, Resultat, Mutation) VALUES (@AuszeichnunglimiteId, @WaffenTypId, @StichId, @KategorieId, @AuszeichnungId, @Resultat, @Mutation)", auszeichnunglimite);
                // This runs last, after the limit table has changed, for the limit's StichId,
                // whatever State the limit had.
                StichWaffenTypRepository.RepByStichId(auszeichnunglimite.StichId);
            }
            catch { throw; }
        }
    }
}
