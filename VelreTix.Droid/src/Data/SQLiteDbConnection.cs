/*
 * Opens one shared SQLite connection to a database file in the documents folder and makes sure the
 * tables for medications, notification ids, remind days, remind times and properties exist. The
 * private constructor does both steps. Instance creates it lazily, with a second null check inside
 * a lock, so concurrent first calls build at most one connection and every later caller shares it.
 */
using System;
using VelreTix.Data;
using System.IO;
using VelreTix.Data.Entity;
using AkavacheSqlite3Internal = Akavache.Sqlite3.Internal;

namespace VelreTix.Droid.Data
{
    public class SQLiteDbConnection : ISQLiteDbConnection
    {
        private static SQLiteDbConnection _instance;
        private AkavacheSqlite3Internal.SQLiteConnection _conn;
        public AkavacheSqlite3Internal.SQLiteConnection SQLiteConnection => _conn;

        private readonly string _dbName = "applicationDb.db3";

        private SQLiteDbConnection()
        {
            // Any failure opening the file or creating tables closes the connection and is passed
            // on to the caller, so no instance is cached and a later call can try again.
            try
            {
                // FullMutex opens SQLite in serialized mode, so the single shared connection can
                // be used from several threads.
                _conn = new AkavacheSqlite3Internal.SQLiteConnection(
                    GetLocalFilePath(),
                    AkavacheSqlite3Internal.SQLiteOpenFlags.Create |
                        AkavacheSqlite3Internal.SQLiteOpenFlags.ReadWrite |
                        AkavacheSqlite3Internal.SQLiteOpenFlags.FullMutex,
                    true);

                CreateTables();
            }
            catch (Exception)
            {
                _conn?.Dispose();
                throw;
            }
        }

        public static SQLiteDbConnection Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_singletonLock)
                    {
                        if (_instance == null)
                        {
                            _instance = new SQLiteDbConnection();
                        }
                    }
                }

                return _instance;
            }
        }


        private String GetLocalFilePath()
        {
            string path = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            return Path.Combine(path, _dbName);
        }

        private void CreateTables()
        {
            _conn.CreateTable<MedicationEntity>();
            _conn.CreateTable<NotificationsIdEntity>();
            _conn.CreateTable<RemindDayEntity>();
            _conn.CreateTable<RemindTimeEntity>();
            _conn.CreateTable<PropertyEntity>();
        }

        /// <summary>
        /// As a static readonly initializer, this object exists before Instance first locks on it.
        /// </summary>
        private  static readonly Object _singletonLock = new object();
    }
}
