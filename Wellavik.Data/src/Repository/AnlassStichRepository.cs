/*
 * Maintains the AnlassStich table, which links events to stages. The read methods do several jobs:
 * list one event's links, or the Stich rows joined through them; find stages not yet linked,
 * filtered by text; count an event's links; and report whether a stage is linked anywhere. Save
 * writes one link chosen by its State, after a backup and a Mutation stamp, like
 * AnlassRepository.Save. Integer ids are spliced into the SQL text, in several queries as quoted
 * literals, while search text goes in as a LIKE parameter.
 */
using Wellavik.Data.Entity;
using Wellavik.Data.Entity.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Wellavik.Data.Repository
{
    public static class AnlassStichRepository
    {
        private const string DefaultSortOrder = "ORDER BY StichId";

        public static IEnumerable<Wellavik.Data.Entity.AnlassStich> GetAllStiche(int anlassId)
        {
            try
            {
                // Returns the link rows themselves rather than stages, ordered by StichId.
                return DB.QueryAll<Wellavik.Data.Entity.AnlassStich>($"SELECT * FROM AnlassStich WHERE AnlassId = '{anlassId}' ", DefaultSortOrder);
            }
            catch
            {
                throw;
            }
        }

        public static IEnumerable<Wellavik.Data.Entity.Stich> GetAllSticheNotUsed(int anlassId, string searchText)
        {
            // A null or empty searchText becomes "%%", and since StichName is NOT NULL every
            // unlinked stage matches. StichBezeichnung may be NULL, so a row whose only matching
            // text would be its description is never found through that column.
            try
            {
                // Stages not linked to this event whose StichName or StichBezeichnung matches.
                return DB.QueryAll<Entity.Stich>(
                    $"SELECT Stich.* FROM Stich WHERE NOT StichId IN " +
                    $"(SELECT StichId FROM AnlassStich WHERE AnlassStich.AnlassId = '{anlassId}') AND (StichName LIKE @SearchText OR StichBezeichnung LIKE @SearchText) ", "ORDER BY StichName", new { SearchText = $"%{searchText}%" });
            }
            catch
            {
                throw;
            }
        }

        // Alle Stiche eines Anlasses 
        public static IEnumerable<Wellavik.Data.Entity.Stich> GetAllSticheBy(int anlassId)
        {
            try
            {
                // The inner join keeps only stages that have an AnlassStich row for this event,
                // sorted by name, not id.
                return DB.QueryAll<Entity.Stich>(
                    $"SELECT Stich.* FROM Stich INNER JOIN AnlassStich ON AnlassStich.StichId = Stich.StichId " +
                    $"WHERE AnlassStich.AnlassId = '{anlassId}' ", "ORDER BY StichName");
            }
            catch
            {
                throw;
            }
        }

        public static AnlassStich GetAnlassStichBy(int anlassId, int stichId)
        {
            try
            {
                // Only stichId is checked: a non-positive stage id returns null, and anlassId is
                // used as given.
                if (stichId > 0)
                {
                    var list = DB.QueryAll<Wellavik.Data.Entity.AnlassStich>($"SELECT * FROM AnlassStich WHERE AnlassId = '{anlassId}' AND StichId = '{stichId}' ");
                    return list.ElementAtOrDefault(0);
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        public static int CountStich(int anlassId)
        {
            try
            {
                // COUNT(*) always yields one row, aliased as MaxId so it maps onto MaxIds. An
                // event with no links gives 0.
                var obj = DB.QueryAll<Entity.MaxIds>($"SELECT COUNT(*) AS MaxId FROM AnlassStich WHERE AnlassId = {anlassId} ");
                return obj.ElementAtOrDefault(0).MaxId;
            }
            catch
            {
                throw;
            }
        }

        public static bool IsStichUsed(int stichId)
        {
            // The #StichId# marker is replaced with the id's decimal text before the query runs.
            var sql = "SELECT COUNT(*) AS MaxId FROM AnlassStich WHERE StichId = '#StichId#'";
            try
            {
                // Returns false only when the count row exists and is 0. A non-positive id, a
                // missing row or a count above 0 all fall through to true.
                if (stichId > 0)
                {
                    var obj = DB.QueryAll<Entity.MaxIds>(sql.Replace("#StichId#", stichId.ToString())).ElementAtOrDefault(0);
                    if (obj != null)
                        if (!(obj.MaxId > 0))
                            return false;
                }
                return true;
            }
            catch
            {
                throw;
            }
        }

        public static void Save(AnlassStich anlassStich)
        {
            try
            {
                // Backs up before writing, as AnlassRepository.Save does, so each link change is
                // preceded by a backup.
                DB.BackupDB();
                anlassStich.Mutation = DateTime.Now;
                string sql;
                switch (anlassStich.State)
                {
                    case DataActions.Deleted:
                        sql = "DELETE FROM AnlassStich WHERE AnlassStichId = @AnlassStichId";
                        break;
                    case DataActions.Added:
                        sql = "INSERT INTO AnlassStich (AnlassStichId, AnlassId, StichId, Mutation) VALUES (@AnlassStichId, @AnlassId, @StichId, @Mutation)";
                        break;
                    case DataActions.Modified:
                        sql = "UPDATE AnlassStich SET AnlassId = @AnlassId, StichId = @StichId, Mutation = @Mutation WHERE AnlassStichId = @AnlassStichId";
                        break;
                    default:
                        throw new NotImplementedException();
                }
                // The link entity supplies the values for the @-named placeholders.
                DB.ExecuteNonQuery(sql, anlassStich);
            }
            catch
            {
                throw;
            }
        }
    }
}
