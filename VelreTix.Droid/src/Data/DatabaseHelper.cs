/*
 * Resolves the local database file path by joining the personal documents folder with a filename.
 */
using System;
using System.IO;
using VelreTix.Services;

namespace VelreTix.Droid.Data
{
    public class DatabaseHelper : IDatabaseService
    {
        public string GetLocalFilePath(string filename = "applicationDb.db3")
        {
            string path = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

            // A rooted filename replaces the folder part.
            return Path.Combine(path, filename);
        }
    }
}
