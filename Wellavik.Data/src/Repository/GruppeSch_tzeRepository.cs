/*
 * Reads and writes the GruppeSchütze rows that link a Schütze to a Gruppe for one Anlass and
 * Stich, and maintains their IstGruppenChef flag. Lookups build their SQL from the integer ids and
 * return the first row, null, or a sequence from DB.QueryAll. ResultatRepository uses the three-id
 * lookup to find a shooter's group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Wellavik.Data.Entity;
using Wellavik.Data.Entity.Base;

namespace Wellavik.Data.Repository
{
    public static class GruppeSchützeRepository
    {
        private const string DefaultSortOrder = "ORDER BY Name, Vorname";

        public static IEnumerable<Schütze> GetAll(int gruppeId, int anlassId, int stichId)
        {
            // Alle Schützen einer Gruppe
            try
            {
                // The placeholders are out of order on purpose: {0} is stichId, {1} is gruppeId
                // and {2} is anlassId. DefaultSortOrder is {3}, so the members come by name.
                return DB.QueryAll<Schütze>(string.Format(@"SELECT SchützeId, VereinId, Lizenz, Anrede, Vorname, Name, Jahrgang, Strasse, StrassenNr, PLZ, Ort, Telefon, EMail, Komentar, Mutation
                                                            FROM Schütze WHERE SchützeId IN 
                                                            (SELECT SchützeId FROM GruppeSchütze WHERE GruppeId = {1} AND AnlassId = {2} AND StichId = {0}) {3}", stichId, gruppeId, anlassId, DefaultSortOrder));
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the row that matches all four ids. It returns null when no row matches or when
        /// schützeId, anlassId or stichId is not positive.
        /// </summary>
        public static GruppeSchütze GetGruppeSchützeBy(int gruppeId, int anlassId, int stichId, int schützeId)
        {
            // Schütze ist in einer Gruppe
            try
            {
                if (schützeId >0 && anlassId >0 && stichId >0 && schützeId >0)
                {
                    var result = DB.QueryAll<GruppeSchütze>(string.Format("SELECT * FROM GruppeSchütze WHERE SchützeId = {0} AND GruppeId = {1} AND AnlassId = {2} AND StichId = {3}", schützeId, gruppeId, anlassId, stichId));
                    return result.ElementAtOrDefault(0);
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        public static IEnumerable<GruppeSchütze> GetByGruppeId(int gruppeId, int anlassId)
        {
            try
            {
                // Returns every membership of the group in this Anlass across all Stiche.
                // Non-positive ids give null rather than an empty sequence.
                if (anlassId > 0 && gruppeId >0)
                {
                    return DB.QueryAll<GruppeSchütze>(string.Format("SELECT * FROM GruppeSchütze WHERE GruppeId = {0} AND AnlassId = {1}", gruppeId, anlassId));
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Finds the shooter's membership in any group. If several rows match the same Anlass and
        /// Stich, only the first one is returned.
        /// </summary>
        public static GruppeSchütze GetGruppeSchützeBy(int anlassId, int stichId, int schützeId)
        {
            try
            {
                if (schützeId > 0 && anlassId > 0 && stichId > 0)
                {
                    var result = DB.QueryAll<GruppeSchütze>(string.Format("SELECT * FROM GruppeSchütze WHERE SchützeId = {0} AND AnlassId = {1} AND StichId = {2}", schützeId, anlassId, stichId));
                    return result.ElementAtOrDefault(0);
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        public static void EditGruppenChef(GruppeSchütze gruppeSchütze)
        {
            try
            {
                // Eintrag bestehentlich bereits existiert

                if (gruppeSchütze.SchützeId > 0 && gruppeSchütze.AnlassId > 0 && gruppeSchütze.StichId > 0 )
                {
                    // Nothing is written unless SchützeId, AnlassId and StichId are positive. The
                    // flag is first cleared for every member of this group, Anlass and Stich, then
                    // set for this shooter only when IstGruppenChef is nonzero, which leaves at
                    // most one flagged member. In the reverse order the clear would remove the new
                    // flag, and passing 0 only clears.
                    var sql = "UPDATE GruppeSchütze SET IstGruppenChef = 0 WHERE GruppeId = @GruppeId AND AnlassId = @AnlassId AND StichId = @StichId ; ";
                    DB.ExecuteNonQuery(sql, gruppeSchütze);

                    if (gruppeSchütze.IstGruppenChef != 0)
                    {
                        sql = "UPDATE GruppeSchütze SET IstGruppenChef = 1 WHERE GruppeId = @GruppeId AND SchützeId = @SchützeId AND AnlassId = @AnlassId AND StichId = @StichId ; ";
                        DB.ExecuteNonQuery(sql, gruppeSchütze);
                    }
                }
            }
            catch
            {
                throw;
            }
        }


        public static void Save(GruppeSchütze gruppeSchütze)
        {
            try
            {
                gruppeSchütze.Mutation = DateTime.Now;
                string sql;
                switch (gruppeSchütze.State)
                {
                    case DataActions.Deleted:
                        // All four ids must match, so the shooter's rows for other groups or
                        // Stiche stay.
                        sql = "DELETE FROM GruppeSchütze WHERE SchützeId = @SchützeId AND GruppeId = @GruppeId AND AnlassId = @AnlassId AND StichId = @StichId ";
                        break;

                    case DataActions.Added:
                        // GruppeSchützeId comes from the caller; it is not generated here.
                        sql = "INSERT INTO GruppeSchütze (GruppeSchützeId, GruppeId, SchützeId, AnlassId, StichId, IstGruppenChef, Mutation) VALUES (@GruppeSchützeId, @GruppeId, @SchützeId, @AnlassId, @StichId, @IstGruppenChef, @Mutation)";
                        break;

                    case DataActions.Modified:
                        // Modified throws before the database is touched, like any state without a
                        // statement; the flag is changed through EditGruppenChef.
                        throw new NotImplementedException();

                    default:
                        throw new NotImplementedException();
                }

                DB.ExecuteNonQuery(sql, gruppeSchütze);
            }
            catch
            {
                throw;
            }
        }

    }
}
