/*
 * Declares the reads and writes a repository offers for one entity class. These are raw SQL
 * queries, whole-table reads, reads filtered by a where clause, and single-row variants, each with
 * a Task-returning twin. Save takes one entity or an array and reports a
 * RepositoryHelper.SaveState.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Wellavik.Data.Repository
{
    /// <summary>
    /// Queries and saves one entity type inside a repository session.
    /// </summary>
    public interface IRepository<TEntity> where TEntity : class
    {
        IEnumerable<TEntity> BasicQuery(string sql, object parameter = null);
        Task<IEnumerable<TEntity>> BasicQueryAsync(string sql, object parameter = null);
        TEntity BasicQuerySingle(string sql, object parameter = null);
        Task<TEntity> BasicQuerySingleAsync(string sql, object parameter = null);
        IEnumerable<TEntity> GetAll();
        Task<IEnumerable<TEntity>> GetAllAsync();
        IEnumerable<TEntity> Get(string where, object parameter = null);
        /// <summary>
        /// Unlike Get, GetAsync has no default for parameter, so callers must pass it, even as
        /// null.
        /// </summary>
        Task<IEnumerable<TEntity>> GetAsync(string where, object parameter);
        TEntity GetSingle(string where, object parameter = null);
        Task<TEntity> GetSingleAsync(string where, object parameter = null);
        RepositoryHelper.SaveState Save(TEntity entity);
        RepositoryHelper.SaveState Save(TEntity[] entityArray);
    }
}
