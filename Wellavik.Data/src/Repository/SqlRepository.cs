using System;
using System.Data.SQLite;

namespace Wellavik.Data.Repository
{
    /// <summary>
    /// Sql Repository
    /// </summary>
    public class SqlRepository
    {
        /// <summary>
        /// Only a DapperRepositorySession is accepted, because its SQLite connection and
        /// transaction are used directly.
        /// </summary>
        private DapperRepositorySession _session = null;

        /// <summary>
        /// SqlRepository
        /// </summary>
        /// <param name="session">Session</param>
        public SqlRepository(IRepositorySession session)
        {
            // cast this session for internal implementations
            _session = session as DapperRepositorySession;
            // validate the session
            if (_session == null)
            {
                // raise exception here
                throw new ArgumentNullException(nameof(session));
            }
        }
        /// <summary>
        /// Execute
        /// </summary>
        /// <param name="sql">Sql</param>
        /// <param name="parameter">Parameter</param>
        /// <returns></returns>
        public int Execute(string sql, SQLiteParameter[] parameter = null)
        {
            try
            {
                // The command joins the session's current transaction, so it commits or rolls back
                // together with the other work in that session.
                using (SQLiteCommand sqlCommand = new SQLiteCommand(sql, _session.SQLiteConnection, _session.SQLiteTransaction))
                {
                    if (parameter != null)
                    {
                        sqlCommand.Parameters.AddRange(parameter);
                    }
                    return sqlCommand.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
