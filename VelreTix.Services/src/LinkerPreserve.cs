/*
 * References the Akavache SQLite blob cache type from a static constructor that throws when the
 * class is first touched.
 */
using System;
using Akavache.Sqlite3;

namespace VelreTix.Services
{ 
    [Preserve]
    public static class LinkerPreserve
    {
        static LinkerPreserve()
        {
            throw new Exception(typeof(SQLitePersistentBlobCache).FullName);
        }
    }

    public class PreserveAttribute : Attribute
    {
        public PreserveAttribute() { }
    }
}
