/*
 * Reads and writes event rows of the Anlass table through DB, mapped to Entity.Anlass. Listing
 * queries sort by AnlassJahr descending, so the newest year comes first. Save backs up the
 * database, stamps Mutation with the current time, then picks a delete, insert or update from the
 * entity's State. Inserting a new event first deletes the AnlassStich, GruppeSchütze, Resultat and
 * Anlass rows of every other event, so afterwards the table holds just that one event. Both insert
 * and update set IsAktiv to 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Wellavik.Data.Repository
{
    public static class AnlassRepository
    {
        private const string DefaultSortOrder = "ORDER BY AnlassJahr DESC";

        /// <summary>
        /// A null, empty or whitespace-only search returns every row. Otherwise the text is wrapped
        /// in % and matched with LIKE against the description, the year and IsAktiv. So searching
        /// "1" also returns every row whose IsAktiv is 1.
        /// </summary>
        public static IEnumerable<Wellavik.Data.Entity.Anlass> GetAll(string searchText)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(searchText))
                {
                    return DB.QueryAllByTableName<Wellavik.Data.Entity.Anlass>("Anlass", DefaultSortOrder);
                }

                // The search text travels as the @SearchText parameter, and the sort clause is
                // handed to DB separately from the WHERE text.
                return DB.QueryAll<Wellavik.Data.Entity.Anlass>("SELECT * FROM Anlass " +
                                                                    "WHERE AnlassBezeichnung LIKE @SearchText " +
                                                                    "OR AnlassJahr LIKE @SearchText " +
                                                                    "OR IsAktiv LIKE @SearchText", DefaultSortOrder, new { SearchText = $"%{searchText}%" });
            }
            catch
            {
                throw;
            }
        }

        public static Wellavik.Data.Entity.Anlass GetAktive()
        {
            try
            {
                var list = DB.QueryAll<Wellavik.Data.Entity.Anlass>("SELECT * FROM Anlass WHERE IsAktiv = 1 ");
                // Returns the first row found, or null when no event has IsAktiv = 1. The query
                // has no ORDER BY, so if several rows are active, the one returned is not fixed.
                return list.ElementAtOrDefault(0);
            }
            catch
            {
                throw;
            }
        }

        public static Wellavik.Data.Entity.Anlass GetByKey(int anlassId)
        {
            try
            {
                // Ids of 0 or below return null without touching the database. A valid id is an
                // int, so only digits reach the interpolated SQL.
                if (anlassId > 0)
                {
                    var list = DB.QueryAll<Entity.Anlass>($"SELECT * FROM Anlass WHERE AnlassId = {anlassId} ");
                    return list.ElementAtOrDefault(0);
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        public static bool UsedCheck(int anlassId)
        {
            try
            {
                if(anlassId > 0)
                {
                    return true;
                }
                return true;
            }
            catch
            {
                throw;
            }
        }

        public static void Save(Entity.Anlass anlass)
        {
            try
            {
                // The backup is taken before any change on every Save, even for a State that then
                // throws at the default branch.
                DB.BackupDB();
                anlass.Mutation = DateTime.Now;
                string sql;
                switch (anlass.State)
                {
                    case Entity.Base.DataActions.Deleted:
                        // Dependent rows in the link and result tables go first, then the Anlass
                        // row itself, all in one multi-statement call.
                        sql = "DELETE FROM AnlassStich WHERE AnlassId = @AnlassId ; " +
                              "DELETE FROM GruppeSchütze WHERE AnlassId = @AnlassId ; " +
                              "DELETE FROM Resultat WHERE AnlassId = @AnlassId ; " +
                              "DELETE FROM SchützeStandblatt WHERE AnlassId = @AnlassId ; " +
                              "DELETE FROM Anlass WHERE AnlassId = @AnlassId";
                        break;
                    case Entity.Base.DataActions.Added:
                        // Every row belonging to other events is removed, then the new event is
                        // inserted. IsAktiv is written as the literal 1 whatever the entity holds.
                        sql = "DELETE FROM AnlassStich WHERE NOT AnlassId = @AnlassId ; " +
                              "DELETE FROM GruppeSchütze WHERE NOT AnlassId = @AnlassId ; " +
                              "DELETE FROM Resultat WHERE NOT AnlassId = @AnlassId ; " +
                              "DELETE FROM Anlass WHERE NOT AnlassId = @AnlassId ; " +
                              "INSERT INTO Anlass (AnlassId, AnlassJahr, AnlassBezeichnung, IsAktiv, Mutation) VALUES (@AnlassId, @AnlassJahr, @AnlassBezeichnung, 1, @Mutation) ;";
                        break;
                    case Entity.Base.DataActions.Modified:
                        sql = "UPDATE Anlass SET AnlassJahr = @AnlassJahr, AnlassBezeichnung = @AnlassBezeichnung, IsAktiv = 1, Mutation = @Mutation WHERE AnlassId = @AnlassId";
                        break;
                    default:
                        throw new NotImplementedException();
                }
                // The entity is passed as the parameter source for the @-named placeholders of
                // whichever statement was chosen.
                DB.ExecuteNonQuery(sql, anlass);
            }
            catch
            {
                throw;
            }
        }
    }
}
