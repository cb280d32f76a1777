/*
 * Reads and writes Gruppe rows through DB, and checks and removes their links in GruppeSchütze.
 * Save picks its statement from the entity's State, so callers mark a group Added, Modified or
 * Deleted before saving it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Wellavik.Data.Entity;
using Wellavik.Data.Entity.Base;


namespace Wellavik.Data.Repository
{
    public static class GruppeRepository
    {
        private const string DefaultSortOrder = "ORDER BY GruppeName";

        public static IEnumerable<Gruppe> GetAll(string searchText)
        {
            try
            {
                // A blank search returns every group. Otherwise the text is wrapped as %text% and
                // bound as a parameter, so "bach" matches any name that contains it.
                if (string.IsNullOrWhiteSpace(searchText))
                {
                    return DB.QueryAllByTableName<Gruppe>("Gruppe", DefaultSortOrder);
                }
                else
                {
                    return DB.QueryAll<Gruppe>("SELECT * FROM Gruppe WHERE GruppeName LIKE @SearchText", DefaultSortOrder, new { SearchText = "%" + searchText + "%" });
                }
            }
            catch
            {
                throw;
            }
        }

        public static IEnumerable<Gruppe> GetGruppen(int anlassId, int stichId)
        {
            try
            {
                // Returns each group that has a member for this Anlass and Stich who also has a
                // Resultat for the same Anlass and Stich. DISTINCT reduces a group with several
                // such members to one row.
                return DB.QueryAll<Gruppe>(string.Format(@"SELECT DISTINCT Gruppe.* FROM Gruppe
                                                           INNER JOIN GruppeSchütze ON GruppeSchütze.GruppeId = Gruppe.GruppeId
                                                           INNER JOIN Resultat ON Resultat.AnlassId = GruppeSchütze.AnlassId AND Resultat.SchützeId = GruppeSchütze.SchützeId AND Resultat.StichId = GruppeSchütze.StichId
                                                           WHERE GruppeSchütze.AnlassId = {0} AND GruppeSchütze.StichId = {1}", anlassId, stichId), DefaultSortOrder);
            }
            catch
            {
                throw;
            }
        }

        public static Gruppe GetByKey(int gruppeId)
        {
            try
            {
                // A negative id returns null without a query; a missing row also gives null
                // through ElementAtOrDefault.
                if (gruppeId >= 0)
                {
                    var result = DB.QueryAll<Gruppe>(string.Format("SELECT * FROM Gruppe WHERE GruppeId = {0} ", gruppeId));
                    return result.ElementAtOrDefault(0);
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        public static Gruppe GetByGruppeName(string gruppeName)
        {
            try
            {
                // Single quotes are doubled, so a name such as A'B becomes 'A''B' inside the
                // literal. Only the first match is returned.
                var result = DB.QueryAll<Gruppe>(string.Format("SELECT * FROM Gruppe WHERE GruppeName = '{0}' ", gruppeName.Replace("'", "''")));
                return result.ElementAtOrDefault(0);
            }
            catch
            {
                throw;
            }
        }

        public static bool UsedCheck(int gruppeId)
        {
            try
            {
                var maxId = DB.QueryAll<MaxIds>(string.Format("SELECT COUNT(*) AS MaxId FROM GruppeSchütze WHERE GruppeId = '{0}' ", gruppeId)).ElementAtOrDefault(0);
                // COUNT always yields one row, so maxId is set; any GruppeSchütze row that
                // references the group counts as a use.
                return maxId.MaxId > 0;
            }
            catch
            {
                throw;
            }
        }


        public static void Save(Gruppe gruppe)
        {
            try
            {
                // The timestamp is set on the entity before the statement is chosen, so inserts
                // and updates both store it.
                gruppe.Mutation = DateTime.Now;
                string sql;
                switch (gruppe.State)
                {
                    case DataActions.Deleted:
                        // Memberships are removed before the group in the same command text, so no
                        // GruppeSchütze row is left pointing at a removed group.
                        sql = "DELETE FROM GruppeSchütze WHERE GruppeId = @GruppeId ; DELETE FROM Gruppe WHERE GruppeId = @GruppeId";
                        break;

                    case DataActions.Added:
                        // GruppeId comes from the caller; no key is generated here.
                        sql = "INSERT INTO Gruppe (GruppeId, GruppeName, VereinId, OhneRanglistenWertung, Mutation) VALUES (@GruppeId, @GruppeName, @VereinId, @OhneRanglistenWertung, @Mutation)";
                        break;

                    case DataActions.Modified:
                        sql = "UPDATE Gruppe SET OhneRanglistenWertung = @OhneRanglistenWertung, GruppeName = @GruppeName, VereinId = @VereinId, Mutation = @Mutation WHERE GruppeId = @GruppeId";
                        break;

                    default:
                        // Any other state throws before the database is touched.
                        throw new NotImplementedException();
                }

                DB.ExecuteNonQuery(sql, gruppe);
            }
            catch
            {
                throw;
            }
        }

    }
}
