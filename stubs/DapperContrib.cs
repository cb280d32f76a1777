// Stand-in for Dapper.Contrib.Extensions, which no registry here serves: Insert, Update and Delete
// of one entity or an array of them. The table is the class name, the key the property
// <TypeName>Id, and the columns those of the table that the entity has a property for.
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Dapper;

namespace Dapper.Contrib.Extensions
{
    public static class SqlMapperExtensions
    {
        /// <summary>
        /// Inserts the entity, or each entity of an array; returns the number of rows inserted.
        /// </summary>
        public static long Insert<T>(this IDbConnection connection, T entityToInsert, IDbTransaction transaction = null, int? commandTimeout = null) where T : class
        {
            return Run(connection, entityToInsert, transaction, commandTimeout, (table, key, columns) =>
                $"INSERT INTO [{table}] ({string.Join(", ", columns.Select(c => $"[{c}]"))}) VALUES ({string.Join(", ", columns.Select(c => "@" + c))})");
        }

        /// <summary>
        /// Updates the row of the entity's key, or of each entity of an array; true when a row changed.
        /// </summary>
        public static bool Update<T>(this IDbConnection connection, T entityToUpdate, IDbTransaction transaction = null, int? commandTimeout = null) where T : class
        {
            return Run(connection, entityToUpdate, transaction, commandTimeout, (table, key, columns) =>
                $"UPDATE [{table}] SET {string.Join(", ", columns.Where(c => c != key).Select(c => $"[{c}] = @{c}"))} WHERE [{key}] = @{key}") > 0;
        }

        /// <summary>
        /// Deletes the row of the entity's key, or of each entity of an array; true when a row went.
        /// </summary>
        public static bool Delete<T>(this IDbConnection connection, T entityToDelete, IDbTransaction transaction = null, int? commandTimeout = null) where T : class
        {
            return Run(connection, entityToDelete, transaction, commandTimeout, (table, key, columns) =>
                $"DELETE FROM [{table}] WHERE [{key}] = @{key}") > 0;
        }

        private delegate string SqlFor(string table, string key, IList<string> columns);

        private static long Run(IDbConnection connection, object entity, IDbTransaction transaction, int? commandTimeout, SqlFor sqlFor)
        {
            IEnumerable<object> entities = entity is IEnumerable list ? list.Cast<object>() : new[] { entity };
            long rows = 0;
            foreach (object item in entities)
            {
                System.Type type = item.GetType();
                string table = type.Name;
                string sql = sqlFor(table, table + "Id", Columns(connection, table, type, transaction));
                rows += connection.Execute(sql, item, transaction, commandTimeout);
            }
            return rows;
        }

        private static IList<string> Columns(IDbConnection connection, string table, System.Type type, IDbTransaction transaction)
        {
            using (IDataReader reader = connection.ExecuteReader($"SELECT * FROM [{table}] LIMIT 0", transaction: transaction))
            {
                return Enumerable.Range(0, reader.FieldCount)
                    .Select(reader.GetName)
                    .Where(c => type.GetProperty(c, BindingFlags.Public | BindingFlags.Instance) != null)
                    .ToList();
            }
        }
    }
}
