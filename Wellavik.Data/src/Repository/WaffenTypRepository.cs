/*
 * Reads and writes WaffenTyp rows and finds which weapon types belong to a Stich through the
 * StichWaffenTyp link table. Save backs up the database through DB.BackupDB, stamps Mutation and
 * runs the statement chosen from State. UsedCheck asks StichWaffenTypRepository whether a type is
 * still linked.
 */
using Dapper;
using Wellavik.Data.Entity;
using Wellavik.Data.Entity.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Wellavik.Data.Repository
{
    public static class WaffenTypRepository
    {
        private const string DefaultSortOrder = "ORDER BY WaffenTypName";

        public static IEnumerable<WaffenTyp> GetAll(string searchText)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(searchText))
                {
                    // Without search text the whole table is read through QueryAllByTableName,
                    // with the same sort order as the search branch.
                    return DB.QueryAllByTableName<WaffenTyp>("WaffenTyp", DefaultSortOrder);
                }
                return DB.QueryAll<WaffenTyp>(
                    $"SELECT * " +
                    $"FROM WaffenTyp " +
                    "WHERE WaffenTypName LIKE @SearchText OR WaffenTypNameKurz LIKE @SearchText ",
                DefaultSortOrder, new { SearchText = $"%{searchText}%" });
            }
            catch
            {
                throw;
            }
        }

        public static IEnumerable<WaffenTyp> GetByStichId(int stichId)
        {
            try
            {
                // The subquery picks every WaffenTypId linked to the given StichId, so each type
                // appears once even when it is linked more than once.
                return DB.QueryAll<WaffenTyp>(
                     $"SELECT * " +
                     $"FROM WaffenTyp " +
                     $"WHERE WaffenTypId IN (SELECT WaffenTypId FROM StichWaffenTyp WHERE StichId = {stichId}) ",
                     DefaultSortOrder);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Gets the waffenTyp by the key value to be used in DropDowns.
		/// </summary>
        public static WaffenTyp GetByKey(int waffenTypId)
        {
            try
            {
                // Only positive keys are queried, unlike VereinRepository.GetByKey, which also
                // accepts 0; keys of 0 or below return null.
                if (waffenTypId > 0)
                {
                    IEnumerable<WaffenTyp> dataList = DB.QueryAll<WaffenTyp>(
                    $"SELECT * " +
                    $"FROM WaffenTyp " +
                    $"WHERE WaffenTypId = {waffenTypId} ");
                    return dataList.ElementAtOrDefault(0);
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        public static bool UsedCheck(int waffenTypId)
        {
            try
            {
                return StichWaffenTypRepository.UsedByWaffenTypId(waffenTypId);
            }
            catch
            {
                throw;
            }
        }

        public static void Save(WaffenTyp waffenTyp)
        {
            string sql;
            try
            {
                // The backup runs first on every call, including a call whose State has no case
                // and then throws.
                DB.BackupDB();
                waffenTyp.Mutation = DateTime.Now;
                switch (waffenTyp.State)
                {
                    case DataActions.Deleted:
                        // Only the WaffenTyp row is deleted; StichWaffenTyp rows are not touched
                        // here, and UsedCheck reports whether such links exist.
                        sql = "DELETE FROM WaffenTyp WHERE WaffenTypId = @WaffenTypId";
                        break;
                    case DataActions.Added:
                        sql = "INSERT INTO WaffenTyp " +
                            "(WaffenTypId, WaffenTypName, WaffenTypNameKurz, Mutation) " +
                            "VALUES " +
                            $"(@WaffenTypId, @WaffenTypName, @WaffenTypNameKurz, @Mutation)";
                        break;
                    case DataActions.Modified:
                        sql = "UPDATE WaffenTyp SET WaffenTypName = @WaffenTypName, WaffenTypNameKurz = @WaffenTypNameKurz, Mutation = @Mutation WHERE WaffenTypId = @WaffenTypId";
                        break;
                    default:
                        // States other than Deleted, Added and Modified throw after the backup and
                        // the Mutation stamp, but before any SQL is sent.
                        throw new NotImplementedException();
                }
                DB.ExecuteNonQuery(sql, waffenTyp);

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
