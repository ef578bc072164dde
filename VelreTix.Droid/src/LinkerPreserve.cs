using Akavache;
using Akavache.Sqlite3;
using VelreTix.Droid;
using System;

namespace VelreTix.Droid
{
    [Preserve]
    public static class LinkerPreserve
    {
        /// <summary>
        /// Naming SQLitePersistentBlobCache here keeps the linker from removing it; this
        /// constructor always throws.
        /// </summary>
        static LinkerPreserve()
        {
            throw new Exception(typeof(SQLitePersistentBlobCache).FullName);
        }
    }

    public class PreserveAttribute : Attribute
    {
    }
}
