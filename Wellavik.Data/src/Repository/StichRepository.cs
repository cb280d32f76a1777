/*
 * Reads and writes Stich rows and keeps their dependent rows in step. Lists are sorted by
 * StichName, and GetAllByActiveAnlass follows AnlassStich links to the Stiche of active Anlässe.
 * Save backs up the database and writes the Stich according to its State. For a new Stich, it then
 * creates the empty Serie rows through SerieRepository.Save.
 */
using Wellavik.Data.Entity;
using Wellavik.Data.Entity.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Wellavik.Data.Repository
{
    /// <summary>
    /// StichRepository
    /// </summary>
    public static class StichRepository
    {
        private const string DefaultSortOrder = "ORDER BY StichName";
        /// <summary>
        /// GetAllByActiveAnlass
        /// </summary>
        /// <returns>Stich</returns>
        public static IEnumerable<Stich> GetAllByActiveAnlass()
        {
            try
            {
                // A Stich linked to several active Anlässe appears once per link, since the join
                // has no DISTINCT.
                return DB.QueryAll<Stich>("SELECT Stich.* FROM Anlass INNER JOIN AnlassStich ON AnlassStich.AnlassId = Anlass.AnlassId AND Anlass.IsAktiv = 1 INNER JOIN Stich ON AnlassStich.StichId = Stich.StichId ", DefaultSortOrder);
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
        /// <returns>Stiche</returns>
        public static IEnumerable<Stich> GetAll(string searchText)
        { 
            try
            {
                if (string.IsNullOrWhiteSpace(searchText))
                {
                    return DB.QueryAllByTableName<Stich>("Stich", DefaultSortOrder);
                }
                else
                {
                    searchText = searchText.Replace("'", "''");
                    // Searches only StichNameKurz, StichName and StichBezeichnung; numeric
                    // settings such as GruppenGrösse are not searched.
                    string strSQL = $"SELECT * FROM Stich WHERE StichNameKurz LIKE '%{searchText}%' OR StichName LIKE '%{searchText}%' OR StichBezeichnung LIKE '%{searchText}%' ";

                    return DB.QueryAll<Stich>(strSQL, DefaultSortOrder);
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// GetByKey
        /// </summary>
        /// <param name="stichId">StichId</param>
        /// <returns>Stich</returns>
        public static Stich GetByKey(int stichId)
        { 
            try
            {
                if (stichId > 0)
                {
                    // The id is written as a quoted literal. Only ids above 0 are looked up; all
                    // others return null.
                    string strSQL = $"SELECT * FROM Stich WHERE StichId = '{stichId}' ";

                    IEnumerable<Stich> data = DB.QueryAll<Stich>(strSQL);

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
        /// <param name="stich">Stich</param>
        public static void Save(Stich stich)
        {
            try
            {
                DB.BackupDB();
                string strSQL;
                stich.Mutation = DateTime.Now;  
                switch (stich.State)
                {
                    case Entity.Base.DataActions.Deleted:
                        // The dependent Auszeichnunglimite, StichWaffenTyp and Serie rows are
                        // deleted before the Stich itself, within one batch.
                        strSQL = "DELETE FROM Auszeichnunglimite WHERE StichId = @StichId ; DELETE FROM StichWaffenTyp WHERE StichId = @StichId ; DELETE FROM Serie WHERE StichId = @StichId ; DELETE FROM Stich WHERE StichId = @StichId";
                        break;
                    case Entity.Base.DataActions.Added:
#pragma warning disable IDE0054
                        strSQL = "INSERT INTO Stich (StichId, StichName, StichNameKurz, StichBezeichnung, GruppenGrösse, AnzahlSerien, SortierArtEinzel, SortierArtGruppe, Mutation) VALUES (@StichId, @StichName, @StichNameKurz, @StichBezeichnung, @GruppenGrösse, @AnzahlSerien, @SortierArtEinzel, @SortierArtGruppe, @Mutation)";
                        break;
                    case Entity.Base.DataActions.Modified:
                        strSQL = "UPDATE Stich SET StichName = @StichName, StichNameKurz = @StichNameKurz, StichBezeichnung = @StichBezeichnung, GruppenGrösse = @GruppenGrösse, AnzahlSerien = @AnzahlSerien, SortierArtEinzel = @SortierArtEinzel, SortierArtGruppe = @SortierArtGruppe, Mutation = @Mutation WHERE StichId = @StichId";
                        break;
                    default:
                        // States other than Deleted, Added and Modified throw before anything is
                        // written, and no series are created.
                        throw new NotImplementedException();
                }
                DB.ExecuteNonQuery(strSQL, stich);

                // Serien erzeugen
                if (stich.State == DataActions.Added)
                {
                    // Creates AnzahlSerien placeholder series numbered by SortNr from 1: an
                    // AnzahlSerien of 3 gives SortNr 1, 2 and 3, each with zero shots and points
                    // and a one-space name. This runs after the Stich insert, so the series refer
                    // to a stored StichId, and each SerieRepository.Save call makes its own
                    // backup. A Modified save with a changed AnzahlSerien leaves the existing
                    // series as they are.
                    for (int i = 1; i <= stich.AnzahlSerien; i++)
                    {
                        // The key is fetched for each series just before that series is saved.
                        Serie tmpSerie = new Serie()
                        {
                            SerieId = DBGeneralRepository.GetNewKey("SerieId", "Serie"),
                            StichId = stich.StichId,
                            AnzahlSchuss = 0,
                            IstProbe = 0,
                            MaxSchussPunkt = 0,
                            SerieBezeichnung = " ",
                            SortNr = i,
                            State = DataActions.Added
                        };
                        SerieRepository.Save(tmpSerie);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

    }
#pragma warning restore IDE0054
}
