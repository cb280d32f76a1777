/*
 * Reads and writes age-band categories through the static DB class, whose shared connection must
 * already be opened by CreateAndOpenDb. Listing returns the whole table sorted by age band when
 * the search text is blank, and a LIKE search otherwise. Single lookups take the first row of
 * their query, or null when there is none. Save backs up the database, stamps the mutation time,
 * then runs one delete, insert or update chosen by the entity's State.
 */
using System.Collections.Generic;
using Wellavik.Data.Entity;
using Wellavik.Data.Entity.Base;
using System.Linq;

namespace Wellavik.Data.Repository
{
    public static class KategorieRepository
    {
        /// <summary>
        /// Sorts by the lower bound, then the upper, so bands 10-14 and 10-16 list 10-14 first.
        /// </summary>
        private const string DefaultSortOrder = "ORDER BY MinAlter ASC, MaxAlter ASC";

        public static IEnumerable<Kategorie> GetAll(string searchText)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(searchText))
                {
                    return DB.QueryAllByTableName<Kategorie>("Kategorie", DefaultSortOrder);
                }
                else
                {
                    // Ages are matched with LIKE as text, so searching "1" also matches 10 or 21.
                    return DB.QueryAll<Kategorie>("SELECT * FROM Kategorie WHERE KategorieName LIKE @SearchText OR KategorieNameKurz LIKE @SearchText OR MinAlter LIKE @SearchText OR MaxAlter LIKE @SearchText ", DefaultSortOrder, new { SearchText = "%" + searchText + "%" });
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Where age ranges overlap, the category with the highest MaxAlter wins.
        /// </summary>
        public static Kategorie GetByAlter(int alter)
        {
            try
            {
                // Both bounds are inclusive, so for alter 16 a band 10-16 matches and so does a
                // band 16-20.
                var result = DB.QueryAll<Kategorie>(string.Format("SELECT * FROM Kategorie WHERE MinAlter <= {0} AND MaxAlter>= {0} ORDER BY MaxAlter DESC ", alter));
                // When no band covers the age, ElementAtOrDefault yields null.
                return result.ElementAtOrDefault(0);
            }
            catch
            {
                throw;
            }
        }

        public static IEnumerable<Kategorie> GetByStich(int stichId)
        {
            try
            {
                // Categories that have award limits for the stage, youngest band last.
                return DB.QueryAll<Kategorie>(string.Format("SELECT DISTINCT Kategorie.* FROM Kategorie INNER JOIN AuszeichnungLimite ON AuszeichnungLimite.KategorieId = Kategorie.KategorieId WHERE AuszeichnungLimite.StichId = {0} ORDER BY MinAlter DESC ", stichId));
            }
            catch
            {
                throw;
            }
        }

        public static Kategorie GetByKey(int kategorieId)
        {
            try
            {
                // Ids of zero or below skip the query and return null, while
                // GruppeRepository.GetByKey still queries for 0.
                if (kategorieId > 0)
                {
                    var result = DB.QueryAll<Kategorie>(string.Format("SELECT * FROM Kategorie WHERE KategorieId = {0} ", kategorieId));
                    return result.ElementAtOrDefault(0);
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        public static bool UsedCheck(int kategorieId)
        {
            try
            {
                // True while any award limit still refers to the category.
                var maxId = DB.QueryAll<MaxIds>(string.Format("SELECT COUNT(*) AS MaxId FROM Auszeichnunglimite WHERE KategorieId = '{0}' ", kategorieId)).ElementAtOrDefault(0);
                // COUNT(*) always returns exactly one row, so maxId is set here even when no award
                // limit refers to the category.
                return maxId.MaxId > 0;
            }
            catch
            {
                throw;
            }
        }

        public static void Save(Kategorie kategorie)
        {
            try
            {
                // A backup is taken before every category change, so a failed backup stops the
                // save.
                DB.BackupDB();
                // The timestamp is set before the statement is chosen, so it is written by insert
                // and update and ignored by delete.
                kategorie.Mutation = System.DateTime.Now;
                string sql;
                switch (kategorie.State)
                {
                    case DataActions.Deleted:
                        // Only the category row is removed, so award limits that refer to it stay
                        // as they are; UsedCheck tells beforehand whether any exist.
                        sql = @"DELETE FROM Kategorie WHERE KategorieId = @KategorieId";
                        break;

                    case DataActions.Added:
                        sql = @"INSERT INTO Kategorie (KategorieId, KategorieName, KategorieNameKurz, MinAlter, MaxAlter, Mutation) VALUES (@KategorieId, @KategorieName, @KategorieNameKurz, @MinAlter, @MaxAlter, @Mutation)";
                        break;

                    case DataActions.Modified:
                        // The key is set to the same value it is matched on, so the row keeps its
                        // id.
                        sql = @"UPDATE Kategorie SET KategorieId = @KategorieId, KategorieName = @KategorieName, KategorieNameKurz = @KategorieNameKurz, MinAlter = @MinAlter, MaxAlter = @MaxAlter, Mutation = @Mutation WHERE KategorieId = @KategorieId";
                        break;

                    default:
                        // Any other State throws, and the backup taken above has already been
                        // written by then.
                        throw new System.NotImplementedException();
                }

                DB.ExecuteNonQuery(sql, kategorie);
            }
            catch
            {
                throw;
            }
        }

    }
}
