/*
 * Reads and writes Verein rows through the DB helper. GetAll, GetByVereinName and GetByKey query
 * the table. Save stamps Mutation with the current time, picks an INSERT, UPDATE or DELETE
 * statement from the entity's State and runs it with the entity as the parameter object. Deleting
 * a club first moves its Schütze and Gruppe rows to VereinId 0.
 */
using Dapper;
using Wellavik.Data.Entity;
using Wellavik.Data.Entity.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Wellavik.Data.Repository
{
    public static class VereinRepository
    {
        private const string DefaultSortOrder = "ORDER BY VereinName, Ort";

        public static IEnumerable<Verein> GetAll(string searchText)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(searchText))
                {
                    // Rows with VereinId 0 or below are never listed, with or without search text.
                    return DB.QueryAll<Verein>(
                    "SELECT * " +
                    "FROM Verein " +
                    "WHERE VereinId > 0 ",
                    DefaultSortOrder);
                }
                return DB.QueryAll<Verein>(
                    "SELECT * " +
                    "FROM Verein " +
                    "WHERE VereinId > 0 AND (VereinName LIKE @SearchText OR Ort LIKE @SearchText OR PLZ LIKE @SearchText OR Komentar LIKE @SearchText) ",
                    DefaultSortOrder, new { SearchText = $"%{searchText}%" });
            }
            catch
            {
                throw;
            }
        }

        public static Verein GetByVereinName(string vereinName)
        {
            try
            {
                // Single quotes in the name are doubled to keep the SQL string literal intact;
                // vereinName must not be null, and the first match or null is returned.
                IEnumerable<Verein> dataList = DB.QueryAll<Verein>(
                    "SELECT * " +
                    "FROM Verein " +
                    $"WHERE VereinName = '{vereinName.Replace("'", "''")}' ");
                return dataList.ElementAtOrDefault(0);

            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Gets the verein by the key value to be used in DropDowns.
		/// </summary>
        public static Verein GetByKey(int vereinId)
        {
            try
            {
                // Unlike GetAll, this accepts key 0, so a Verein row with VereinId 0 can be
                // returned; negative keys return null without a query.
                if (vereinId >= 0)
                {
                    IEnumerable<Verein> dataList = DB.QueryAll<Verein>(
                    "SELECT * " +
                    "FROM Verein " +
                    $"WHERE VereinId = {vereinId} ");
                    return dataList.ElementAtOrDefault(0);
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        public static bool UsedCheck(int vereinId)
        {
            try
            {
                return false;
            }
            catch
            {
                throw;
            }
        }

        public static void Save(Verein verein)
        {
            string sql;
            try
            {
                // Mutation is set before the switch, so each statement binds the new timestamp,
                // and the entity keeps it even when its State has no case.
                verein.Mutation = DateTime.Now;
                switch (verein.State)
                {
                    case DataActions.Deleted:
                        // Shooters and groups of the club are moved to VereinId 0 before the club
                        // row is deleted, so no row still points at the removed key; all three
                        // statements share the @VereinId and @Mutation values.
                        sql =
                            "UPDATE Schütze SET VereinId = 0, Mutation = @Mutation WHERE VereinId = @VereinId ; " +
                            "UPDATE Gruppe SET VereinId = 0, Mutation = @Mutation WHERE VereinId = @VereinId ; " +
                            "DELETE FROM Verein WHERE VereinId = @VereinId";
                        break;
                    case DataActions.Added:
                        sql = "INSERT INTO Verein " +
                            "(VereinId, VereinName, Ort, PLZ, Komentar, Mutation) " +
                            "VALUES " +
                            $"(@VereinId, @VereinName, @Ort, @PLZ, @Komentar, @Mutation)";
                        break;
                    case DataActions.Modified:
                        sql = "UPDATE Verein " +
                            "SET " +
                            $"VereinName = @VereinName, Ort = @Ort, PLZ = @PLZ, Komentar = @Komentar, Mutation = @Mutation " +
                            $"WHERE VereinId = @VereinId";
                        break;
                    default:
                        // Any other State throws before any SQL is sent.
                        throw new NotImplementedException();
                }
                DB.ExecuteNonQuery(sql, verein);

            }
            catch
            {
                throw;
            }
            finally
            {
                sql = null;
            }
        }
    }
}
