using System.IO;

namespace Wellavik.Data
{
    /// <summary>
    /// The connection settings loaded from settings.ini, one instance for the whole program.
    /// </summary>
    public class ConnectionConfigSingelton
    {
        public static ConnectionConfigSingelton Instance { get; } = new ConnectionConfigSingelton();

        private ConnectionConfigSingelton()
        {
        }

        public bool MitAutoBackup { get; set; }

        public bool IstAdmin { get; set; }

        public DirectoryInfo DBPfadInfo { get; set; }

        public FileInfo DBFileInfo { get; set; }

        public string ConnectionString { get; set; }

        /// <summary>
        /// The SQLite connection string, {0} is the database file.
        /// </summary>
        public string ConstConnectionString => "Data Source={0};Version=3;";

        /// <summary>
        /// The backup lies beside the database file, named like it with ".bak" added.
        /// </summary>
        public string ConnectionStringBackup => string.Format(ConstConnectionString, DBFileInfo.FullName + ".bak");

        public int CommandTimeOut { get; set; }
    }
}
