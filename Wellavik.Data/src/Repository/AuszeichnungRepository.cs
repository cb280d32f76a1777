/*
 * Reads and writes rows of the Auszeichnung table through the static DB helper. Lists can be
 * filtered by free text or by contest, where the link to a contest runs through
 * Auszeichnunglimite, and UsedCheck counts those limit rows for one award. Save backs up the
 * database, stamps Mutation, and then runs one INSERT, UPDATE or DELETE chosen from the entity's
 * State.
 */
namespace Wellavik.Data.Repository
{
    using Entity;
    using Entity.Base;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public static class AuszeichnungRepository
    {
        /// <summary>
        /// Both list queries pass this to DB; GetByKey and UsedCheck pass no sort.
        /// </summary>
        private const string DefaultSortOrder = "ORDER BY AuszeichnungName DESC";

        public static IEnumerable<Auszeichnung> GetAll(string searchText)
        {
            try
            {
                // Null, empty or blank text lists the whole table. Any other text is wrapped in %
                // so it matches anywhere in either name; "gold" becomes "%gold%".
                if (String.IsNullOrWhiteSpace(searchText))
                    return DB.QueryAllByTableName<Auszeichnung>("Auszeichnung", DefaultSortOrder);
                else
                    return DB.QueryAll<Auszeichnung>("SELECT * FROM Auszeichnung WHERE AuszeichnungName LIKE @Search OR AuszeichnungNameKurz LIKE @Search ", DefaultSortOrder, new { Search = "%" + searchText + "%" });
            }
            catch { throw; }
        }

        public static IEnumerable<Auszeichnung> GetByStichId(int stichId)
        {
            try
            {
                // DISTINCT is needed because one award can have several limit rows for the same
                // contest, one per weapon type and category, and the join would return it once for
                // each.
                return DB.QueryAll<Auszeichnung>(string.Format("SELECT DISTINCT Auszeichnung.* FROM Auszeichnung INNER JOIN Auszeichnunglimite ON Auszeichnunglimite.AuszeichnungId = Auszeichnung.AuszeichnungId WHERE StichId = '{0}'", stichId), DefaultSortOrder);
            }
            catch { throw; }
        }

        public static Auszeichnung GetByKey(int auszeichnungId)
        {
            try
            {
                // Ids of 0 or less return null without a query. Otherwise the result is the first
                // row, or null when none matches.
                if (auszeichnungId > 0)
                {
                    IEnumerable<Auszeichnung> aus = DB.QueryAll<Auszeichnung>(string.Format("SELECT * FROM Auszeichnung WHERE AuszeichnungId = {0} ", auszeichnungId));
                    return aus.ElementAtOrDefault(0);
                }
                return null;
            }
            catch { throw; }
        }

        public static bool UsedCheck(int auszeichnungId)
        {
            try
            {
                // The count is aliased MaxId so that it fills the MaxId property of MaxIds. Any
                // count above 0 means limits still refer to the award.
                IEnumerable<MaxIds> maxIds = DB.QueryAll<MaxIds>(string.Format("SELECT COUNT(*) AS MaxId FROM Auszeichnunglimite WHERE AuszeichnungId = '{0}' ", auszeichnungId));
                MaxIds maxId = maxIds.ElementAtOrDefault(0);
                return maxId.MaxId > 0;
            }
            catch { throw; }
        }

        public static void Save(Auszeichnung auszeichnung)
        {
            try
            {
                // The backup runs before State is checked, so it also happens when the switch
                // below throws.
                DB.BackupDB();
                // Only the INSERT writes the Mutation column; the UPDATE leaves the stored value
                // as it is.
                auszeichnung.Mutation = DateTime.Now;
                string sql;

                switch (auszeichnung.State)
                {
                    case DataActions.Deleted:
                        sql = "DELETE FROM Auszeichnung WHERE AuszeichnungId = @AuszeichnungId";
                        break;
                    case DataActions.Added:
                        sql = "INSERT INTO Auszeichnung (AuszeichnungId, AuszeichnungName, AuszeichnungNameKurz, Mutation) VALUES (@AuszeichnungId, @AuszeichnungName, @AuszeichnungNameKurz, @Mutation)";
                        break;
                    case DataActions.Modified:
                        sql = "UPDATE Auszeichnung SET AuszeichnungName = @AuszeichnungName, AuszeichnungNameKurz = @AuszeichnungNameKurz WHERE AuszeichnungId = @AuszeichnungId";
                        break;
                    default:
                        // Unchanged, or any other state, has no statement and throws.
                        throw new NotImplementedException();
                }

                DB.ExecuteNonQuery(sql, auszeichnung);
            }
            catch { throw; }
        }
    }
}
