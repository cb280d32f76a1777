/*
 * Reads Schütze rows joined with their club for grid display, each carrying the club's name as
 * VereinName. The inner join leaves out shooters whose VereinId has no Verein row, and results are
 * sorted by name, first name and year of birth.
 */
using Dapper;
using Wellavik.Data.Entity.Base;
using Wellavik.Data.Entity.GridView;
using System.Collections.Generic;
using System.Linq;

namespace Wellavik.Data.Repository
{
    public static class VereinSchützeRepository
    {
        private const string _defaultSortOrder = "ORDER BY Schütze.Name, Schütze.Vorname, Schütze.Jahrgang";

        public static IEnumerable<VereinSchütze> GetAll(string searchText)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(searchText))
                {
                    // Columns that Verein also has, such as PLZ, Ort, Komentar and Mutation, are
                    // qualified with Schütze so the shooter's values are read, not the club's.
                    return DB.QueryAll<VereinSchütze>(
                    $"SELECT SchützeId, Schütze.VereinId, Lizenz, Anrede, Vorname, Name, Jahrgang, Verein.VereinName, Strasse, StrassenNr, Schütze.PLZ, Schütze.Ort, Telefon, EMail, Schütze.Komentar, Schütze.Bankdaten, Schütze.Mutation " +
                    "FROM Schütze INNER JOIN Verein ON Verein.VereinId = Schütze.VereinId " +
                    _defaultSortOrder + " ", (object)null);
                }
                // The search text is matched as %text% against the shooter's fields and the club
                // name.
                return DB.QueryAll<VereinSchütze>(
                    $"SELECT SchützeId, Schütze.VereinId, Lizenz, Anrede, Vorname, Name, Jahrgang, Verein.VereinName, Strasse, StrassenNr, Schütze.PLZ, Schütze.Ort, Telefon, EMail, Schütze.Komentar, Schütze.Bankdaten, Schütze.Mutation " +
                    "FROM Schütze INNER JOIN Verein ON Verein.VereinId = Schütze.VereinId " +
                    "WHERE Lizenz LIKE @SearchText OR VereinName LIKE @SearchText OR Anrede LIKE @SearchText OR Vorname LIKE @SearchText OR Name LIKE @SearchText OR Jahrgang LIKE @SearchText OR Strasse LIKE @SearchText OR StrassenNr LIKE @SearchText OR Schütze.PLZ LIKE @SearchText OR Schütze.Ort LIKE @SearchText OR Telefon LIKE @SearchText OR EMail LIKE @SearchText OR Schütze.Komentar LIKE @SearchText ",
                    _defaultSortOrder, new { SearchText = $"%{searchText}%" });
            }
            catch
            {
                throw;
            }
        }

        public static VereinSchütze GetByKey(int schützeId)
        {
            try
            {
                // Key 0 is accepted; a negative key returns null without a query, and otherwise
                // the first row or null is returned.
                if (schützeId >= 0)
                {
                    IEnumerable<VereinSchütze> dataList = DB.QueryAll<VereinSchütze>(
                    $"SELECT SchützeId, Schütze.VereinId, Lizenz, Anrede, Vorname, Name, Jahrgang, Verein.VereinName, Strasse, StrassenNr, Schütze.PLZ, Schütze.Ort, Telefon, EMail, Schütze.Komentar, Schütze.Bankdaten, Schütze.Mutation " +
                    "FROM Schütze INNER JOIN Verein ON Verein.VereinId = Schütze.VereinId " +
                    $"WHERE SchützeId = {schützeId} ");
                    return dataList.ElementAtOrDefault(0);
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
    }
}
