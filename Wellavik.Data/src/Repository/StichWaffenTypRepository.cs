/*
 * Maintains StichWaffenTyp, the pairs of Stich and WaffenTyp. RepByStichId rebuilds a Stich's
 * pairs from the WaffenTyp ids found in its Auszeichnunglimite rows and inserts each through Save.
 * UsedByWaffenTypId reports whether a WaffenTyp appears in any pair. Save backs up the database
 * first and supports only deleting and adding.
 */
using Wellavik.Data.Entity;
using Wellavik.Data.Entity.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Wellavik.Data.Repository
{
    /// <summary>
    /// StichWaffenTypRepository
    /// </summary>
    public static class StichWaffenTypRepository
    {
        /// <summary>
        /// Save
        /// </summary>
        /// <param name="stichWaffenTyp">StichWaffenTyp</param>
        public static void Save(StichWaffenTyp stichWaffenTyp)
        { 
            try
            {
                DB.BackupDB();
                stichWaffenTyp.Mutation = DateTime.Now;
                string strSQL;
                switch (stichWaffenTyp.State)
                {
                    case Entity.Base.DataActions.Deleted:
                        strSQL = "DELETE FROM StichWaffenTyp WHERE StichWaffenTypId = @StichWaffenTypId";
                        break;
                    case Entity.Base.DataActions.Added:
#pragma warning disable IDE0054
                        strSQL = "INSERT INTO StichWaffenTyp (StichWaffenTypId, StichId, WaffenTypId, Mutation) VALUES (@StichWaffenTypId, @StichId, @WaffenTypId, @Mutation)";
                        break;
                    case Entity.Base.DataActions.Modified:
                        // Pairs are not updated in place; a Modified state throws. RepByStichId
                        // replaces pairs by deleting them and adding them again instead.
                        throw new NotImplementedException();
                    default:
                        throw new NotImplementedException();
                }
                DB.ExecuteNonQuery(strSQL, stichWaffenTyp);
            }
            catch
            {
                throw;
            }
        }
#pragma warning restore IDE0054

        /// <summary>
        /// RepByStichId
        /// </summary>
        /// <param name="stichId">Stichid</param>
        public static void RepByStichId(int stichId)
        { 
            try
            {
                // Lösche StichWaffeTyp
                string strSQL = $"DELETE FROM StichWaffenTyp WHERE StichId = '{stichId}'";

                // Every existing pair of the Stich is removed first, so the rebuild that follows
                // does not duplicate any.
                DB.ExecuteNonQuery(strSQL);
                // hole alle WaffenTypIds aus Auszeichnunglimite
                strSQL = $"SELECT DISTINCT WaffenTypId AS IntKey FROM Auszeichnunglimite WHERE StichId = '{stichId}'";
                // DISTINCT gives one row per WaffenTyp: limits for WaffenTyp 1, 1 and 2 produce
                // two pairs, one for 1 and one for 2. A Stich without limits ends up with no
                // pairs.
                IEnumerable<BaseIntKey> data = DB.QueryAll<BaseIntKey>(strSQL);
                foreach (var item in data)
                {
                    // schreibe Daten in StichWaffeTyp
                    StichWaffenTyp tmpStichWaffenTyp = new StichWaffenTyp()
                    {
                        WaffenTypId = item.IntKey,
                        StichId = stichId,
                        StichWaffenTypId = DBGeneralRepository.GetNewKey("StichWaffenTypId", "StichWaffenTyp"),
                        State = DataActions.Added
                    };
                    // Each insert goes through Save, which backs up the database again for every
                    // pair.
                    Save(tmpStichWaffenTyp);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// UsedByWaffenTypId
        /// </summary>
        /// <param name="waffenTypId">WaffenTypId</param>
        /// <returns>UsedCheck</returns>
        public static bool UsedByWaffenTypId(int waffenTypId)
        { 
            try
            {
                string strSQL = $"SELECT COUNT(*) AS MaxId FROM StichWaffenTyp WHERE WaffenTypId = '{waffenTypId}' ";

                IEnumerable<MaxIds> data = DB.QueryAll<MaxIds>(strSQL);
                
                MaxIds IDs = data.ElementAtOrDefault(0);
                
                // COUNT returns one row, so the flag is true when at least one pair uses this
                // WaffenTyp.
                return IDs.MaxId > 0;
            }
            catch
            {
                throw;
            }
        }
    }
}
