/*
 * Reads and writes Serie rows, the ordered series that belong to a Stich. Lists sort by SortNr,
 * single lookups take the first row or null, and MaxSchussPunkt derives a per-shot maximum from
 * the stored series. Save backs up the database through DB.BackupDB before every write, stamps
 * Mutation, and runs the statement chosen by the entity's State.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Wellavik.Data.Entity;

namespace Wellavik.Data.Repository
{
    /// <summary>
    /// SerieRepository
    /// </summary>
    public static class SerieRepository
    {
        private const string DefaultSortOrder = "ORDER BY SortNr ";
        /// <summary>
        /// MaxSchussPunkt
        /// </summary>
        /// <param name="stichId">stichId</param>
        /// <returns>int</returns>
        public static int MaxSchussPunkt(int stichId)
        {
            try
            {
                // Divides each series' MaxSchussPunkt by its AnzahlSchuss and keeps the largest
                // quotient: series of 100 points over 10 shots and 60 over 6 shots both give 10.
                // When both columns hold integers, SQLite divides as integers, so 95 over 10 gives
                // 9. A series with AnzahlSchuss 0 divides to NULL, and MAX skips it.
                string strSQL = $"SELECT MAX((MaxSchussPunkt/ AnzahlSchuss)) AS MaxId FROM Serie WHERE StichId = {stichId}";

                IEnumerable<MaxIds> data = DB.QueryAll<MaxIds>(strSQL);

                return data.ElementAtOrDefault(0).MaxId;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// GetAll
        /// </summary>
        /// <param name="searchText">searchText</param>
        /// <returns>Serien</returns>
        public static IEnumerable<Serie> GetAll(string searchText)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(searchText))
                {
                    return DB.QueryAllByTableName<Serie>("Serie", DefaultSortOrder);
                } 
                else
                {
                    searchText = searchText.Replace("'", "''");
                    // AnzahlSchuss and MaxSchussPunkt are matched as text, so a search for 10 also
                    // finds a MaxSchussPunkt of 100.
                    return DB.QueryAll<Serie>($"SELECT * FROM Serie WHERE AnzahlSchuss LIKE '%{searchText}%' OR MaxSchussPunkt LIKE '%{searchText}%' OR SerieBezeichnung LIKE '%{searchText}%'", DefaultSortOrder);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// GetByStichId
        /// </summary>
        /// <param name="stichId">StichId</param>
        /// <returns>Serien</returns>
        public static IEnumerable<Serie> GetByStichId(int stichId)
        {
            try
            {
                // Returns the series of one Stich in SortNr order, the same order in which
                // StichRepository numbers newly created series.
                return DB.QueryAll<Serie>($"SELECT * FROM Serie WHERE StichId = {stichId}", DefaultSortOrder);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// GetByKey
        /// </summary>
        /// <param name="serieId">SerieId</param>
        /// <returns>Serie</returns>
        public static Serie GetByKey(int serieId)
        {
            try
            {
                // Ids of 0 or below return null without a query.
                if (serieId > 0)
                {
                    string strSQL = $"SELECT * FROM Serie WHERE SerieId = {serieId} ";

                    IEnumerable<Serie> data = DB.QueryAll<Serie>(strSQL);

                    return data.ElementAtOrDefault(0);
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Save
        /// </summary>
        /// <param name="serie">Serie</param>
        public static void Save(Serie serie)
        {
            try
            {
                // The backup runs before the state is checked, so it also happens when the default
                // case throws and nothing is written.
                DB.BackupDB(); 
                serie.Mutation = DateTime.Now;  
                string strSQL;
                switch (serie.State)
                {
                    case Entity.Base.DataActions.Deleted:
                        // Only the Serie row is deleted; no other table is touched here.
                        strSQL = "DELETE FROM Serie WHERE SerieId = @SerieId";
                        break;
                    case Entity.Base.DataActions.Added:
#pragma warning disable IDE0054
                        strSQL = "INSERT INTO Serie (SerieId, StichId, IstProbe, AnzahlSchuss, MaxSchussPunkt, SerieBezeichnung, SortNr, Mutation) VALUES (@SerieId, @StichId, @IstProbe, @AnzahlSchuss, @MaxSchussPunkt, @SerieBezeichnung, @SortNr, @Mutation)"; 
                        break;
                    case Entity.Base.DataActions.Modified:
                        strSQL = "UPDATE Serie SET StichId = @StichId, IstProbe = @IstProbe, AnzahlSchuss = @AnzahlSchuss, MaxSchussPunkt = @MaxSchussPunkt, SerieBezeichnung = @SerieBezeichnung, SortNr = @SortNr, Mutation = @Mutation WHERE SerieId = @SerieId"; 
                        break;
                    default:
                        throw new NotImplementedException();
                }
                DB.ExecuteNonQuery(strSQL, serie);
            }
            catch
            {
                throw;
            }
        }
    }
#pragma warning restore IDE0054
}
