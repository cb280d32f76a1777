/*
 * Provides a generic repository for SQLite through Dapper. A DapperRepositorySession supplies the
 * connection, the transaction and the command timeout that every call uses. Reads take their SQL
 * from an SQLMappingAttribute on the entity type, or else from a SELECT * on the table named after
 * the type. An optional WHERE is appended, and Slapper.AutoMapper maps Dapper's dynamic rows onto
 * TEntity. Saves call UpdateMutationState, pick the Dapper.Contrib Update, Delete or Insert from
 * EntityBase.State, and report Successful or Failed.
 */
using Dapper;
using Dapper.Contrib.Extensions;
using Wellavik.Data.Entity;
using Wellavik.Data.Entity.Base;
using Slapper;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;

namespace Wellavik.Data.Repository
{
    /// <summary>
    /// When this attribute is placed on an entity class, its Sql replaces the default SELECT.
    /// GetSQL appends " WHERE ..." straight after it, so the text has to be a query that a WHERE
    /// clause can directly follow.
    /// </summary>
    public sealed class SQLMappingAttribute : Attribute
    {
        public string Sql { get; private set; }
        public SQLMappingAttribute(string sql)
        { Sql = sql; }
    }

    public class DapperRepository<TEntity> : IRepository<TEntity>
                                              where TEntity : class
    {
        /// <summary>
        /// Set once in the constructor and never null afterwards.
        /// </summary>
        private DapperRepositorySession _session;

        public DapperRepository(IRepositorySession session)
        {
            // Only a DapperRepositorySession is accepted. Null, or any other IRepositorySession,
            // turns into null through the as cast and throws ArgumentNullException.
            _session = session as DapperRepositorySession;
            if (_session == null)
            {
                throw new ArgumentNullException("session");
            }
        }

        /// <summary>
        /// Slapper maps each dynamic row onto TEntity by its column names. Its underscore
        /// convention, such as "Parent_Name", fills nested objects.
        /// </summary>
        private static IEnumerable<TEntity> Map(dynamic queryResult)
        {
            dynamic mapped = Slapper.AutoMapper.MapDynamic<TEntity>(queryResult);
            return mapped as IEnumerable<TEntity>;
        }

        public IEnumerable<TEntity> BasicQuery(string sql, object parameter = null)
        {
            SQLiteConnection connection = _session.SQLiteConnection;
            try
            {
                // The buffered argument is true, so all rows are read before they are mapped.
                var result = connection.Query(sql,
                                        parameter,
                                        _session.SQLiteTransaction,
                                        true,
                                        _session.SQLCommandTimeout);
                return Map(result);
            }
            catch (Exception exception)
            {
                throw (exception);
            }
        }

        public async Task<IEnumerable<TEntity>> BasicQueryAsync(string sql, object parameter = null)
        {
            SQLiteConnection connection = _session.SQLiteConnection;
            try
            {
                // This QueryAsync overload takes no buffered flag; the timeout comes fourth.
                var result = await connection.QueryAsync(sql,
                                                        parameter,
                                                        _session.SQLiteTransaction,
                                                        _session.SQLCommandTimeout);
                return Map(result);
            }
            catch (Exception exception)
            {
                throw (exception);
            }
        }

        public TEntity BasicQuerySingle(string sql, object parameter = null)
        {
            SQLiteConnection connection = _session.SQLiteConnection;
            try
            {
                var result = connection.Query(sql,
                                        parameter,
                                        _session.SQLiteTransaction,
                                        true,
                                        _session.SQLCommandTimeout);
                // When there are no rows this returns null. Otherwise every row is still fetched
                // and mapped, and only the first is kept.
                return Map(result).FirstOrDefault();
            }
            catch (Exception exception)
            {
                throw (exception);
            }
        }

        public async Task<TEntity> BasicQuerySingleAsync(string sql, object parameter = null)
        {
            SQLiteConnection connection = _session.SQLiteConnection;
            try
            {
                var result = await connection.QueryAsync(sql,
                                                        parameter,
                                                        _session.SQLiteTransaction,
                                                        _session.SQLCommandTimeout);
                return Map(result).FirstOrDefault();
            }
            catch (Exception exception)
            {
                throw (exception);
            }
        }

        /// <summary>
        /// An empty where yields the plain mapped or default SELECT.
        /// </summary>
        public IEnumerable<TEntity> GetAll()
        {
            return BasicQuery(GetSQL());
        }

        public async Task<IEnumerable<TEntity>> GetAllAsync()
        {
            return await BasicQueryAsync(GetSQL());
        }

        public IEnumerable<TEntity> Get(string where, object parameter = null)
        {
            return BasicQuery(GetSQL(where), parameter);
        }

        public async Task<IEnumerable<TEntity>> GetAsync(string where, object parameter)
        {
            return await BasicQueryAsync(GetSQL(where), parameter);
        }

        public TEntity GetSingle(string where, object parameter = null)
        {
            return BasicQuerySingle(GetSQL(where), parameter);
        }

        public async Task<TEntity> GetSingleAsync(string where, object parameter = null)
        {
            return await BasicQuerySingleAsync(GetSQL(where), parameter);
        }

        /// <summary>
        /// The operation is chosen only after UpdateModificationState has run, so the State that is
        /// read is the one UpdateMutationState leaves.
        /// </summary>
        public RepositoryHelper.SaveState Save(TEntity entity)
        {
            SQLiteConnection connection = _session.SQLiteConnection;
            bool saved = false;
            try
            {
                EntityBase baseEntity = entity as EntityBase;

                UpdateModificationState(baseEntity);

                switch (baseEntity.State)
                {
                    case DataActions.Modified:
                        // Update returns true when a row was changed. Delete below likewise
                        // returns a bool.
                        saved = SqlMapperExtensions.Update(connection, entity,
                                                _session.SQLiteTransaction,
                                                _session.SQLCommandTimeout);
                        break;

                    case DataActions.Deleted:
                        saved = connection.Delete(entity,
                                                _session.SQLiteTransaction,
                                                _session.SQLCommandTimeout);
                        break;

                    case DataActions.Added:
                        // Insert returns a number, and any value above 0 counts as saved.
                        var result = connection.Insert(entity,
                                                    _session.SQLiteTransaction,
                                                    _session.SQLCommandTimeout);
                        if (result > 0)
                        {
                            saved = true;
                        }
                        break;

                    default:
                        // In debug builds an unexpected state, such as Unchanged, stops here.
                        // Otherwise saved stays false and Failed is returned.
                        Debug.Assert(false);
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return saved ? RepositoryHelper.SaveState.Successful : RepositoryHelper.SaveState.Failed;
        }

        /// <summary>
        /// Every element is written with the first element's operation, whatever its own State is.
        /// </summary>
        public RepositoryHelper.SaveState Save(TEntity[] entityArray)
        {
            SQLiteConnection connection = _session.SQLiteConnection;
            bool saved = false;
            try
            {
                // Unlike the single save, the state is read before the mutation states are
                // updated.
                DataActions firstItemState = GetFirstItemState(entityArray);

                UpdateModificationStates(entityArray);

                switch (firstItemState)
                {
                    case DataActions.Modified:
                        saved = SqlMapperExtensions.Update(connection, entityArray,
                                                _session.SQLiteTransaction,
                                                _session.SQLCommandTimeout);
                        break;

                    case DataActions.Deleted:
                        saved = connection.Delete(entityArray,
                                                _session.SQLiteTransaction,
                                                _session.SQLCommandTimeout);
                        break;

                    case DataActions.Added:
                        var result = connection.Insert(entityArray,
                                                    _session.SQLiteTransaction,
                                                    _session.SQLCommandTimeout);
                        // For an array, a value above 0 from Insert means at least one row was
                        // written.
                        if (result > 0)
                        {
                            saved = true;
                        }
                        break;

                    default:
                        Debug.Assert(false);
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return saved ? RepositoryHelper.SaveState.Successful : RepositoryHelper.SaveState.Failed;
        }

        /// <summary>
        /// An empty array yields Unchanged, which the array Save sends to its default branch, so
        /// Failed is returned.
        /// </summary>
        private DataActions GetFirstItemState(TEntity[] entityArray)
        {
            if (entityArray.Length != 0)
            {
                EntityBase entityBase = entityArray[0] as EntityBase;
                return entityBase.State;
            }
            return DataActions.Unchanged;
        }

        private string GetSimpleSQL(string where)
        {
            // The table name is the class name without its namespace. The brackets let names that
            // are SQL keywords still work.
            string tableName = typeof(TEntity).Name;
            return AddWhere(string.Format("SELECT * FROM [{0}] ", tableName), where);
        }

        private string GetSQL(string where = "")
        {
            // Inherit is false, so an attribute on a base class is ignored. The first attribute
            // found wins.
            var attrs = typeof(TEntity).GetCustomAttributes(typeof(SQLMappingAttribute), false);
            foreach (var attr in attrs)
            {
                SQLMappingAttribute sqlMapping = (SQLMappingAttribute)attr;
                return AddWhere(sqlMapping.Sql, where);
            }
            return GetSimpleSQL(where);
        }

        private string AddWhere(string sql, string where)
        {
            // A null or empty where leaves the SQL unchanged. "Id = @Id" on the default SELECT
            // gives "SELECT * FROM [Name]  WHERE Id = @Id".
            if (!string.IsNullOrEmpty(where))
            {
                return string.Format("{0} WHERE {1}", sql, where);
            }
            return sql;
        }

        private void UpdateModificationState(EntityBase baseEntity)
        {
            // Entities that do not derive from EntityBase arrive here as null and are skipped.
            if (baseEntity != null)
            {
                baseEntity.UpdateMutationState();
            }
        }

        private void UpdateModificationStates(TEntity[] baseEntityList)
        {
            for (int i = 0; i < baseEntityList.Length; i++)
            {
                // Elements that do not derive from EntityBase are skipped. The others each get
                // UpdateMutationState.
                EntityBase entityBase = baseEntityList[i] as EntityBase;
                if (entityBase != null)
                {
                    entityBase.UpdateMutationState();
                }
            }
        }
    }
}
