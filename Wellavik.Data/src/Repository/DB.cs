/*
 * Keeps one SQLite connection in a static field and runs all SQL through it with Dapper.
 * CreateAndOpenDb must run before any other member that uses the database: it creates the file
 * when missing, opens the shared connection and builds the schema for a new file. Queries,
 * commands and BackupDB then all use that connection. Two pairs of helpers turn objects into bytes
 * and back, one by serializing public fields behind length prefixes, one by copying the unmanaged
 * layout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Data.SQLite;
using System.IO;
using Dapper;
using System.Runtime.Serialization.Formatters.Binary;

namespace Wellavik.Data.Repository
{
    public static class DB
    {

        /// <summary>
        /// Set only by CreateAndOpenDb and shared by every query, command and backup; until that
        /// call it is null.
        /// </summary>
        private static SQLiteConnection _dbConnection;

        public static void CreateAndOpenDb()
        {
            var create = false;
            try
            {
                // Runs before ConnectionConfigSingelton is read for the file path and the
                // connection string below.
                Settings.LoadDBConnection();
                if (!ConnectionConfigSingelton.Instance.DBFileInfo.Exists)
                {
                    // Remembers that the file was just created, so the schema is built only for a
                    // new, empty file and never over an existing one.
                    create = true;
                    SQLiteConnection.CreateFile(ConnectionConfigSingelton.Instance.DBFileInfo.FullName);
                }

                _dbConnection = new SQLiteConnection(ConnectionConfigSingelton.Instance.ConnectionString);
                _dbConnection.Open();

                if (create)
                {
                    InitDB.CreateEmptyDB();
               }
            }
            catch
            {
                throw;
            }
        }

        public static void BackupDB()
        {
            try
            {
                using var cnnBackup = new SQLiteConnection(ConnectionConfigSingelton.Instance.ConnectionStringBackup);
                cnnBackup.Open();
                // The target is a separate connection on the backup connection string, closed by
                // the using declaration when the method returns. Its schema main receives the
                // source's main, and a page count of -1 copies every page in one step. The shared
                // connection must already be open.
                _dbConnection.BackupDatabase(cnnBackup, "main", "main", -1, null, -1);
            }
            catch
            {
                throw;
            }
        }

        public static void ExecuteNonQuery(string commandText, object param = null)
        {
            try
            {
                ExecuteNonQuery(_dbConnection, commandText, param);
            }
            catch
            {
                throw;
            }
        }

        private static void ExecuteNonQuery(this SQLiteConnection connection, string commandText, object param = null)
        {
            try
            {
                if (connection == null) throw new NullReferenceException("Please provide a connection");

                if (connection.State != ConnectionState.Open)
                    connection.Open();
                connection.DefaultTimeout = ConnectionConfigSingelton.Instance.CommandTimeOut;  // ohne Angabe würde der wert von der Verbindung genommen

                // Dapper binds each @Name in the text to the property of param with the same name,
                // so @GruppeId is read from a GruppeId property; a null param binds nothing.
                connection.Execute(commandText, param);
            }
            catch
            {
                throw;
            }
        }



        public static IEnumerable<T> QueryAllByTableName<T>(string table)
        {
            try
            {
                return QueryAllByTableName<T>(table, null);
            }
            catch
            {
                throw;
            }
        }

        public static IEnumerable<T> QueryAllByTableName<T>(string table, string sortOrder)
        {
            try
            {
                string sql;
                // sortOrder is appended word for word after the table name: table Gruppe with
                // "ORDER BY GruppeName" gives SELECT * FROM Gruppe ORDER BY GruppeName. A null
                // sortOrder leaves out the ordering clause.
                if (!string.IsNullOrWhiteSpace(sortOrder))
                {
                    sql = string.Format("SELECT * FROM {0} {1}", table, sortOrder);
                }
                else
                {
                    sql = string.Format("SELECT * FROM {0} ", table);
                }

                // buffered: true makes Dapper read all rows into a list before returning, so the
                // result does not keep the reader open.
                var result = _dbConnection.Query<T>(sql, buffered: true);
                return result;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// A call whose second argument is a string binds to this overload and not the param one,
        /// because string is more specific than object. GruppeRepository relies on this to pass its
        /// default sort order.
        /// </summary>
        public static IEnumerable<T> QueryAll<T>(string commandText, string sortOrder, object param = null)
        {
            // dieser Methode ist besonders für QueryAll geschaffen worden
            try
            {
                // Blank command text returns null rather than an empty sequence, so callers must
                // check before iterating.
                if (string.IsNullOrWhiteSpace(commandText))
                {
                    return null;
                }


                if (!string.IsNullOrWhiteSpace(sortOrder))
                {
                    // The sort clause follows after one space, so commandText must end where an
                    // ORDER BY is allowed.
                    return _dbConnection.Query<T>(commandText + " " + sortOrder, param);
                }
                else
                {
                    return _dbConnection.Query<T>(commandText, param);
                }
            }
            catch
            {
                throw;
            }
        }

        public static IEnumerable<T> QueryAll<T>(string commandText, object param = null)
        {
            // für QueryAll
            try
            {
                if (string.IsNullOrWhiteSpace(commandText))
                {
                    return null;
                }
                else
                {
                    return _dbConnection.Query<T>(commandText, param);
                }
            }
            catch
            {
                throw;
            }
        }

        public static IEnumerable<dynamic> QueryAll(string commandText, object param = null)
        {
            // für QueryAll
            try
            {
                if (string.IsNullOrWhiteSpace(commandText))
                {
                    return null;
                }
                else
                {
                    return _dbConnection.QueryAllData(commandText, param);
                }
            }
            catch
            {
                throw;
            }
        }
        private static IEnumerable<dynamic> QueryAllData(this SQLiteConnection connection, string commandText, object param = null)
        {
            // für QueryAllData
            try
            {
                if (string.IsNullOrWhiteSpace(commandText))
                {
                    return null;
                }
                else
                {
                    return connection.Query(commandText, param);
                }
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Each public instance field, in GetFields order, is written as a 4-byte length and then
        /// the BinaryFormatter bytes of its value; properties are left out. Two fields that
        /// serialize to 50 and 60 bytes give 4 + 50 + 4 + 60 = 118 bytes.
        /// </summary>
        public static byte[] StructToByteArray<T>(T obj)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                FieldInfo[] fis = typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance);

                foreach (FieldInfo fi in fis)
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    using (MemoryStream tmpMS = new MemoryStream())
                    {
                        bf.Serialize(tmpMS, fi.GetValue(obj));

                        byte[] data = tmpMS.ToArray();
                        ms.Write(BitConverter.GetBytes(data.Length), 0, 4);
                        ms.Write(data, 0, data.Length);
                    }
                }

                return ms.ToArray();
            }
        }

        /// <summary>
        /// Reads the layout StructToByteArray writes, field by field in the same GetFields order: a
        /// 4-byte length, then that many bytes to deserialize. T must be creatable by
        /// Activator.CreateInstance, for example through a public parameterless constructor.
        /// </summary>
        public static void ByteArrayToStruct<T>(byte[] data, out T output)
        {
            try
            {
                output = Activator.CreateInstance<T>();
                using (MemoryStream ms = new MemoryStream(data))
                {
                    byte[] buf = null;

                    FieldInfo[] fis = typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance);

                    foreach (FieldInfo fi in fis)
                    {
                        buf = new byte[4];
                        ms.Read(buf, 0, 4);
                        int leng = BitConverter.ToInt32(buf, 0);

                        buf = new byte[leng];
                        ms.Read(buf, 0, leng);

                        BinaryFormatter bf = new BinaryFormatter();
                        using (MemoryStream tmpMS = new MemoryStream(buf))
                        {
                            fi.SetValue(output, bf.Deserialize(tmpMS));

                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        public static byte[] StructureToByteArray(object obj)
        {
            try
            {
                // Marshal.SizeOf gives the size of the unmanaged layout, which can differ from the
                // managed size. The bytes returned are that layout copied out of a temporary
                // unmanaged block.
                int length = Marshal.SizeOf(obj);
                var byteArray = new byte[length];
                IntPtr ptr = Marshal.AllocHGlobal(length);
                // The new unmanaged block holds nothing yet, so there are no old contents to
                // release.
                Marshal.StructureToPtr(obj, ptr, false);
                Marshal.Copy(ptr, byteArray, 0, length);
                Marshal.FreeHGlobal(ptr);
                return byteArray;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reverses StructureToByteArray. bytearray needs at least Marshal.SizeOf(obj) bytes, and
        /// obj is replaced by a new boxed object of its own runtime type, which is why it is passed
        /// by ref.
        /// </summary>
        public static void ByteArrayToStructure(byte[] bytearray, ref object obj)
        {
            try
            {
                var length = Marshal.SizeOf(obj);
                IntPtr ptr = Marshal.AllocHGlobal(length);
                Marshal.Copy(bytearray, 0, ptr, length);
                obj = Marshal.PtrToStructure(ptr, obj.GetType());
                Marshal.FreeHGlobal(ptr);
            }
            catch
            {
                throw;
            }
        }

    }
}
