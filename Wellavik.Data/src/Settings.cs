/*
 * Stores database connection settings in settings.ini under the section Datenbank and loads them
 * into ConnectionConfigSingelton. LoadDBConnection has to run first: SetFileInfo opens the file
 * there, and both SaveDBConnection overloads use that same iniFile field. Flags are written as "1"
 * or "0". A key also named Datenbank serves as the marker that the defaults were already written.
 */
using Nocksoft.IO.ConfigFiles;
using System.IO;

namespace Wellavik.Data
{
    public static class Settings
    {
        #region private Methoden 

        /// <summary>
        /// Stays null until SetFileInfo runs, so calling either SaveDBConnection overload before
        /// LoadDBConnection has nothing to write to.
        /// </summary>
        private static INIFile iniFile;

        private static void SetFileInfo()
        {
            try
            {
                // The relative name resolves against the current working directory, not the
                // executable's folder.
                iniFile = new INIFile("settings.ini", true);
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region public Methoden 

        /// <summary>
        /// Writes defaults only when the marker key is missing. The marker is set last, so a file
        /// that already has it keeps its values untouched.
        /// </summary>
        public static void SaveDBConnection()
        {
            // existiert die settings.ini
            if (iniFile.GetValue("Datenbank", "Datenbank") == null)
            {
                // legt sie an
                iniFile.SetValue("Datenbank", "DbName", "Schiessen.db3");
                iniFile.SetValue("Datenbank", "DbPfad", "./");
                iniFile.SetValue("Datenbank", "CommandTimeout", "60");
                iniFile.SetValue("Datenbank", "IstAdmin", "1");
                iniFile.SetValue("Datenbank", "MitAutoBackup", "1");
                iniFile.SetValue("Datenbank", "Datenbank", "Datenbank");
            }
        }

        /// <summary>
        /// Overwrites the five values but not the marker, and does not update the singleton. New
        /// values take effect on the next LoadDBConnection.
        /// </summary>
        public static void SaveDBConnection(string dbName, string dbPfad, int commandTimeout, bool istAdmin, bool mitAutoBackup)
        {
            iniFile.SetValue("Datenbank", "DbName", dbName);
            iniFile.SetValue("Datenbank", "DbPfad", dbPfad);
            iniFile.SetValue("Datenbank", "CommandTimeout", commandTimeout.ToString());
            iniFile.SetValue("Datenbank", "IstAdmin", istAdmin ? "1" : "0");
            iniFile.SetValue("Datenbank", "MitAutoBackup", mitAutoBackup ? "1" : "0");
        }

        public static void LoadDBConnection()
        {
            SetFileInfo();
            // existiert die settings.ini

            if (iniFile.GetValue("Datenbank", "Datenbank") == null)
            {
                // legt sie neu an
                SaveDBConnection();
            }

            var dbName = iniFile.GetValue("Datenbank", "DbName");
            var dbPfad = iniFile.GetValue("Datenbank", "DbPfad");
            var commandTimeout = iniFile.GetValue("Datenbank", "CommandTimeout");
            var istAdmin = iniFile.GetValue("Datenbank", "IstAdmin");
            var mitAutoBackup = iniFile.GetValue("Datenbank", "MitAutoBackup");

            // Any nonzero integer counts as true, so "2" enables backups. Text that is not an
            // integer makes int.Parse throw.
            ConnectionConfigSingelton.Instance.MitAutoBackup = int.Parse(mitAutoBackup) != 0;
            ConnectionConfigSingelton.Instance.IstAdmin = int.Parse(istAdmin) != 0;
            ConnectionConfigSingelton.Instance.DBPfadInfo = new DirectoryInfo(dbPfad);
            // The folder and the file name are joined with a separator whether or not the stored
            // folder ends in one; the default "./" becomes <cwd>/Schiessen.db3.
            ConnectionConfigSingelton.Instance.DBFileInfo = new FileInfo(Path.Combine(ConnectionConfigSingelton.Instance.DBPfadInfo.FullName, dbName));
            // ConstConnectionString acts as a format string, with the database file's full path
            // inserted as argument 0.
            ConnectionConfigSingelton.Instance.ConnectionString = string.Format(ConnectionConfigSingelton.Instance.ConstConnectionString,  ConnectionConfigSingelton.Instance.DBFileInfo.FullName);
            // Parsed last, so a bad timeout value throws after the other singleton fields have
            // already been replaced.
            ConnectionConfigSingelton.Instance.CommandTimeOut = int.Parse(commandTimeout);
        }

        #endregion
    }
}
