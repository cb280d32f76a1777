/*
 * Lists groups joined with their club's name, place, postcode and comment for grid display, sorted
 * by group name, then club name. The inner join leaves out any group whose VereinId has no Verein
 * row.
 */
using Dapper;
using Wellavik.Data.Entity.Base;
using Wellavik.Data.Entity.GridView;
using System.Collections.Generic;

namespace Wellavik.Data.Repository
{
    public static class VereinGruppeRepository
    {
        private const string DefaultSortOrder = "ORDER BY GruppeName, VereinName";

        public static IEnumerable<VereinGruppe> GetAll(string searchText)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(searchText))
                {
                    return DB.QueryAll<VereinGruppe>(
                    $"SELECT Gruppe.*,VereinName,Ort,PLZ,Komentar " +
                    "FROM Gruppe INNER JOIN Verein ON Verein.VereinId = Gruppe.VereinId " +
                    DefaultSortOrder);
                }
                // The search text is wrapped in % so that each listed column can match anywhere
                // inside; abc becomes %abc%.
                return DB.QueryAll<VereinGruppe>(
                    $"SELECT Gruppe.*,VereinName,Ort,PLZ,Komentar " +
                    "FROM Gruppe INNER JOIN Verein ON Verein.VereinId = Gruppe.VereinId " +
                    "WHERE GruppeName LIKE @SearchText OR VereinName LIKE @SearchText OR Ort LIKE @SearchText OR PLZ LIKE @SearchText OR Komentar LIKE @SearchText ",
                    DefaultSortOrder, new { SearchText = $"%{searchText}%" });
            }
            catch
            {
                throw;
            }
        }
    }
}
