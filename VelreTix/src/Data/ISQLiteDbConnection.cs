using Akavache.Sqlite3.Internal;

namespace VelreTix.Data
{
    /// <summary>
    /// Interface for DB connection
    /// </summary>
    public interface ISQLiteDbConnection
    {
        /// <summary>
        /// SQLite connection object
        /// </summary>
        SQLiteConnection SQLiteConnection { get; }
    }
}
