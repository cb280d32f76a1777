using System.Data.SQLite;

namespace Wellavik.Data.Repository
{
    /// <summary>
    /// A session over an open SQLite connection. Without a transaction each statement commits by
    /// itself.
    /// </summary>
    public class DapperRepositorySession : IRepositorySession
    {
        public DapperRepositorySession(SQLiteConnection connection, SQLiteTransaction transaction = null)
        {
            SQLiteConnection = connection;
            SQLiteTransaction = transaction;
            SQLCommandTimeout = ConnectionConfigSingelton.Instance.CommandTimeOut;
        }

        public SQLiteConnection SQLiteConnection { get; }

        public SQLiteTransaction SQLiteTransaction { get; }

        public int? SQLCommandTimeout { get; }
    }
}
