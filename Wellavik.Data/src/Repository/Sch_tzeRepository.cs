/*
 * Reads and writes Schütze rows through the static DB helper. The query methods build SQL text
 * from their arguments. Free-text searches double single quotes before the text goes into LIKE
 * patterns, and the list queries pass DefaultSortOrder as a second argument to the DB calls.
 * Single-row lookups take the first row of the result, or null when there is none. Save picks one
 * SQL statement from the entity's State, stamps Mutation first, and hands the statement together
 * with the entity to DB.ExecuteNonQuery for its @ placeholders.
 */
using Wellavik.Data.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Wellavik.Data.Repository
{
    /// <summary>
    /// SchützeRepository
    /// </summary>
    public static class SchützeRepository
    {
        /// <summary>
        /// ORDER BY fragment that the list queries hand to DB.QueryAll and DB.QueryAllByTableName,
        /// so shooters come back by surname and then by first name. The single-row lookups and
        /// GetByVereinId do not pass it.
        /// </summary>
        private const string DefaultSortOrder = "ORDER BY Name, Vorname";
        /// <summary>
        /// GetSchützen
        /// </summary>
        /// <param name="anlassId">AnlassId</param>
        /// <param name="stichId">StichId</param>
        /// <returns>Schützen</returns>
        public static IEnumerable<Schütze> GetSchützen(int anlassId, int stichId)
        {
            try 
            {
                // Returns each shooter who has at least one Resultat row for this Anlass and
                // Stich. Because the rows come from Schütze itself, a shooter with several results
                // still appears once.
                return DB.QueryAll<Schütze>($"SELECT * FROM Schütze WHERE SchützeId IN (SELECT DISTINCT SchützeId FROM Resultat WHERE AnlassId = {anlassId} AND StichId = {stichId}) ", DefaultSortOrder);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// GetSchützen
        /// </summary>
        /// <param name="anlassId">AnlassId</param>
        /// <param name="stichId">StichId</param>
        /// <param name="gruppeId">GruppeId</param>
        /// <returns>Schützen</returns>
        public static IEnumerable<Schütze> GetSchützen(int anlassId, int stichId, int gruppeId)
        {
            try
            {
                // Narrows the list to members of one group in the given Anlass and Stich who also
                // have a result there. The join can yield a shooter once per matching
                // GruppeSchütze row, and DISTINCT folds such repeats into one.
                return DB.QueryAll<Schütze>($"SELECT DISTINCT Schütze.* FROM Schütze INNER JOIN GruppeSchütze ON Schütze.SchützeId = GruppeSchütze.SchützeId WHERE GruppeSchütze.AnlassId = {anlassId} AND GruppeSchütze.StichId = {stichId} AND GruppeSchütze.GruppeId = {gruppeId} AND GruppeSchütze.SchützeId IN (SELECT SchützeId FROM Resultat WHERE AnlassId = {anlassId} AND StichId = {stichId}) ", DefaultSortOrder);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// GetAllByVereinId
        /// </summary>
        /// <param name="searchText">searchText</param>
        /// <param name="vereinId">VereinId</param>
        /// <param name="stichId">stichId</param>
        /// <param name="anlassId">anlassId</param>
        /// <returns>Schützen</returns>
        public static IEnumerable<Schütze> GetAllByVereinId(string searchText, int vereinId, int stichId, int anlassId)
        {
            try
            {
                // Null, empty or whitespace-only search text means no text filter, not a match on
                // blanks.
                if (string.IsNullOrWhiteSpace(searchText))
                {
                    // Lists the shooters of the Verein who are not yet in any group for this Stich
                    // and Anlass. Only the listed columns are read, so fields such as Strasse,
                    // Telefon or Bankdaten stay at their defaults on the returned objects.
                    string strSQL = $"SELECT SchützeId, VereinId, Lizenz, Anrede, Vorname, Name, Jahrgang, PLZ, Ort FROM Schütze WHERE VereinId = '{vereinId}' AND NOT SchützeId IN (SELECT SchützeId FROM GruppeSchütze WHERE StichId = '{stichId}' AND AnlassId = '{anlassId}') ";
                    return DB.QueryAll<Schütze>(strSQL, DefaultSortOrder);
                }
                else
                {
                    // Doubling each single quote keeps the text inside the quoted LIKE literals;
                    // for example a'b becomes a''b and matches a stored a'b.
                    searchText = searchText.Replace("'", "''");
                    // A row matches when the text occurs anywhere in any of the listed columns.
                    // Jahrgang is compared as text, so a search for 19 matches a Jahrgang of 1985.
                    string strSQL = $"SELECT SchützeId, VereinId, Lizenz, Anrede, Vorname, Name, Jahrgang, PLZ, Ort FROM Schütze WHERE VereinId = '{vereinId}' AND NOT SchützeId IN (SELECT SchützeId FROM GruppeSchütze WHERE StichId = '{stichId}' AND AnlassId = '{anlassId}') AND (Lizenz LIKE '%{searchText}%' OR Anrede LIKE '%{searchText}%' OR Vorname LIKE '%{searchText}%' OR Name LIKE '%{searchText}%' OR Jahrgang LIKE '%{searchText}%' OR PLZ LIKE '%{searchText}%' OR Ort LIKE '%{searchText}%') ";
                    return DB.QueryAll<Schütze>(strSQL, DefaultSortOrder);
                }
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
        /// <returns>Schützen</returns>
        public static IEnumerable<Schütze> GetAll(string searchText)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(searchText))
                {
                    // With no search text, every Schütze row is returned, sorted by name.
                    return DB.QueryAllByTableName<Schütze>("Schütze", DefaultSortOrder);
                }
                else
                {
                    searchText = searchText.Replace("'", "''");
                    // All stored columns are read, but only some are searched: Bankdaten and
                    // Mutation are returned without being matched against the text.
                    string strSQL = $"SELECT SchützeId, VereinId, Lizenz, Anrede, Vorname, Name, Jahrgang, Strasse, StrassenNr, PLZ, Ort, Telefon, EMail, Bankdaten, Komentar, Mutation FROM Schütze WHERE Lizenz LIKE '%{searchText}%' OR Anrede LIKE '%{searchText}%' OR Vorname LIKE '%{searchText}%' OR Name LIKE '%{searchText}%' OR Jahrgang LIKE '%{searchText}%' OR Strasse LIKE '%{searchText}%' OR StrassenNr LIKE '%{searchText}%' OR PLZ LIKE '%{searchText}%' OR Ort LIKE '%{searchText}%' OR Telefon LIKE '%{searchText}%' OR EMail LIKE '%{searchText}%' OR Komentar LIKE '%{searchText}%' ";
                    
                    return DB.QueryAll<Schütze>(strSQL, DefaultSortOrder);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// GetByVereinId
        /// </summary>
        /// <param name="vereinId">VereinId</param>
        /// <returns>Schützen</returns>
        public static IEnumerable<Schütze> GetByVereinId(int vereinId)
        {
            try
            {
                // Only positive ids run a query. An id of 0 or below returns null rather than an
                // empty sequence, so callers must check for null before enumerating.
                if (vereinId > 0)
                {
                    string strSQL = $"SELECT * FROM Schütze WHERE VereinId = {vereinId} ";
                    return DB.QueryAll<Schütze>(strSQL);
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
        /// GetByLizenz
        /// </summary>
        /// <param name="Lizenz">Lizenz</param>
        /// <returns>Schütze</returns>
        public static Schütze GetByLizenz(string Lizenz)
        {
            try
            {
                // Lizenz must not be null, because Replace is called on it. The value must equal
                // the stored Lizenz exactly.
                string strSQL = $"SELECT * FROM Schütze WHERE Lizenz = '{Lizenz.Replace("'", "''")}' ";

                IEnumerable<Schütze> data = DB.QueryAll<Schütze>(strSQL);

                // Takes the first matching row, or null when no shooter has this Lizenz. If
                // several share it, the query sets no order, so which one comes first is left to
                // the database.
                return data.ElementAtOrDefault(0);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// GetByName
        /// </summary>
        /// <param name="vorname">vorname</param>
        /// <param name="name">name</param>
        /// <param name="jahrgang">jahrgang</param>
        /// <returns>Schütze</returns>
        public static Schütze GetByName(string vorname, string name, int jahrgang)
        {
            try
            {
                // All three values must match, and vorname and name must not be null. Jahrgang is
                // written as a quoted literal, for example '1985'.
                string strSQL = $"SELECT * FROM Schütze WHERE Vorname = '{vorname.Replace("'", "''")}' AND Name = '{name.Replace("'", "''")}' AND Jahrgang = '{jahrgang}' ";

                IEnumerable<Schütze> data = DB.QueryAll<Schütze>(strSQL);

                // Returns null when nothing matches; with duplicates, only the first row is
                // returned.
                return data.ElementAtOrDefault(0);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// GetByKey
        /// </summary>
        /// <param name="schützeId">SchützeId</param>
        /// <returns>Schütze</returns>
        public static Schütze GetByKey(int schützeId)
        {
            try
            {
                // Unlike GetByVereinId and the GetByKey methods of the other repositories, an id
                // of 0 is still looked up here. Only negative ids return null without a query.
                if (schützeId >= 0)
                {
                    string strSQL = $"SELECT * FROM Schütze WHERE SchützeId = {schützeId} ";

                    IEnumerable<Schütze> data = DB.QueryAll<Schütze>(strSQL);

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
        /// UsedCheck
        /// </summary>
        /// <param name="schützeId">SchützeId</param>
        /// <returns>Used</returns>
        public static bool UsedCheck(int schützeId)
        {
            try 
            {
                if (schützeId > 0)
                {
                    return false;
                }
                return false;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Save
        /// </summary>
        /// <param name="schütze">Schütze</param>
        public static void Save(Schütze schütze)
        {
            try
            {
                // Mutation is stamped before the State switch, so the entity object is changed
                // even for a delete and even when the default case then throws.
                schütze.Mutation = DateTime.Now;  
                string strSQL;
                switch (schütze.State)
                {
                    case Entity.Base.DataActions.Deleted:
                        // The shooter's GruppeSchütze and Resultat rows are removed before the
                        // Schütze row itself, in one statement batch, so no group membership or
                        // result is left with the deleted id.
                        strSQL = "DELETE FROM GruppeSchütze WHERE SchützeId = @SchützeId ; DELETE FROM Resultat WHERE SchützeId = @SchützeId ; DELETE FROM Schütze WHERE SchützeId = @SchützeId";
                        break;
                    case Entity.Base.DataActions.Added:
#pragma warning disable IDE0054
                        // The caller supplies SchützeId; nothing here generates a key, so it must
                        // be set before an Added entity is saved.
                        strSQL = "INSERT INTO Schütze (SchützeId, VereinId, Lizenz, Anrede, Vorname, Name, Jahrgang, Strasse, StrassenNr, PLZ, Ort, Telefon, EMail, Bankdaten, Komentar, Mutation) VALUES (@SchützeId, @VereinId, @Lizenz, @Anrede, @Vorname, @Name, @Jahrgang, @Strasse, @StrassenNr, @PLZ, @Ort, @Telefon, @EMail, @Bankdaten, @Komentar, @Mutation)";
                        break;
                    case Entity.Base.DataActions.Modified:
                        // After the update, group memberships that no longer fit are dropped: any
                        // GruppeSchütze row of this shooter whose Gruppe belongs to another
                        // Verein. For example, a shooter moved from Verein 3 to Verein 5 loses the
                        // memberships in Verein 3's groups and keeps those in Verein 5's groups.
                        // The subquery compares against the VereinId that has just been written.
                        strSQL = "UPDATE Schütze SET Lizenz = @Lizenz, VereinId = @VereinId, Anrede = @Anrede, Vorname = @Vorname, Name = @Name, Jahrgang = @Jahrgang, Strasse = @Strasse, StrassenNr = @StrassenNr, PLZ = @PLZ, Ort = @Ort, Telefon = @Telefon, EMail = @EMail, Bankdaten = @Bankdaten, Komentar = @Komentar, Mutation = @Mutation WHERE SchützeId = @SchützeId ; DELETE FROM GruppeSchütze WHERE GruppeSchützeId IN (SELECT GruppeSchützeId FROM GruppeSchütze INNER JOIN Gruppe ON Gruppe.GruppeId = GruppeSchütze.GruppeId INNER JOIN Schütze ON Schütze.SchützeId = GruppeSchütze.SchützeId WHERE Schütze.SchützeId = @SchützeId AND Schütze.VereinId = @VereinId AND NOT Schütze.VereinId = Gruppe.VereinId) ";
                        break;
                    default:
                        // Any state other than Deleted, Added or Modified throws
                        // NotImplementedException, and nothing is written.
                        throw new NotImplementedException();
                }
                DB.ExecuteNonQuery(strSQL, schütze);
            }
            catch
            {
                throw;
            }
        }
#pragma warning restore IDE0054
    }
}
