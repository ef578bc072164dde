using System;
using System.IO;

namespace VelreTix.Tests
{
    /// <summary>
    /// Points VELRETIX_DATA_DIR (where the stand-ins keep their files) at one temp folder per run.
    /// </summary>
    internal static class TestDataDir
    {
        private static readonly string _path = Create();

        public static string Use()
        {
            return _path;
        }

        private static string Create()
        {
            var path = Path.Combine(Path.GetTempPath(), "VelreTix.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            Environment.SetEnvironmentVariable("VELRETIX_DATA_DIR", path);
            return path;
        }
    }
}
