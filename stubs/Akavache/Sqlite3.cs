// Stand-in for Akavache.Sqlite3 (not served here): the types LinkerPreserve (VelreTix.Services, VelreTix.Droid), ISQLiteDbConnection (VelreTix),
// SQLiteDbConnection (VelreTix.Droid) and RxReminderService (VelreTix.Services) name. The connection is sqlite-net-pcl's, opened with these flags.
using System;

namespace Akavache.Sqlite3
{
    /// <summary>
    /// Only named inside typeof() by LinkerPreserve.
    /// </summary>
    public class SQLitePersistentBlobCache
    {
    }
}

namespace Akavache.Sqlite3.Internal
{
    public class SQLiteConnection : SQLite.SQLiteConnection
    {
        public SQLiteConnection(string databasePath, SQLiteOpenFlags openFlags, bool storeDateTimeAsTicks)
            : base(databasePath, (SQLite.SQLiteOpenFlags)openFlags, storeDateTimeAsTicks)
        {
        }
    }

    /// <summary>
    /// The SQLite open flags, with sqlite3_open_v2's values.
    /// </summary>
    [Flags]
    public enum SQLiteOpenFlags
    {
        ReadWrite = 0x2,
        Create = 0x4,
        FullMutex = 0x10000
    }

    /// <summary>
    /// Caught by RxReminderService; sqlite-net-pcl's own errors are SQLite.SQLiteException.
    /// </summary>
    public class SQLiteException : Exception
    {
    }
}
