/*
 * Holds a culture-aware numeric test for strings and a search for the next free integer key of any
 * table.
 */
using System;
using Wellavik.Data.Entity;
using Wellavik.Data.Entity.Base;
using System.Linq;

namespace Wellavik.Data.Repository
{
    public static class DBGeneralRepository
    {
        public static bool IsNumeric(this string s)
        {
            float output;
            return float.TryParse(s, out output);
        }
        
        /// <summary>
        /// Returns the smallest positive key missing from the column, or else max + 1. Keys 1, 2, 4
        /// have ranks 1, 2, 3, so the first key unequal to its rank (4 against 3) gives 3; with no
        /// gap, the level-1 row gives max + 1. An empty table returns no row and so gives 1, and an
        /// empty name gives -99.
        /// </summary>
        public static int GetNewKey(string columnKeyName, string tableName)
        {
            var sql = @"SELECT RowNr AS IntKey
                            FROM
                            (SELECT #columnKeyName# AS Nr, (SELECT COUNT(*) FROM #tableName# b WHERE b.#columnKeyName# > 0 AND #tableName#.#columnKeyName# >= b.#columnKeyName#) AS RowNr, 0  AS lvl FROM #tableName# WHERE #tableName#.#columnKeyName# > 0
                            UNION ALL
                            SELECT MAX(#columnKeyName#) AS Nr, MAX(#columnKeyName#) + 1 AS RowNr, 1 AS lvl FROM #tableName#
                            ) TabFull WHERE NOT Nr = RowNr ORDER BY lvl, RowNr LIMIT 1";

            try
            {
                if (columnKeyName.Length > 0 && tableName.Length > 0)
                {
                    var result = DB.QueryAll<BaseIntKey>(sql.Replace("#columnKeyName#", columnKeyName).Replace("#tableName#", tableName)).ElementAtOrDefault(0);
                    if (result != null && result.IntKey > 0)
                    {
                        return result.IntKey;
                    }
                    else
                    {
                        return 1;
                    }
                }
                else
                {
                    return -99;
                } 
            }
            catch
            {
                throw;
            }
        }
    }
}
