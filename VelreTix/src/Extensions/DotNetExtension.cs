/*
 * Adds a Stream helper that reads the stream's remaining contents into a new byte array.
 */
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace VelreTix.Extensions
{
    public static class DotNetExtension
    {
        // extract a byte array from a system.io.stream
        public static byte[] GetByteArray(this Stream stream)
        {
            // The buffer is sized from Length, which throws on streams that cannot report it; each
            // pass reads up to that many bytes and appends them until Read returns 0.
            byte[] bytes = new byte[stream.Length];
            using (MemoryStream ms = new MemoryStream())
            {
                int read;
                while ((read = stream.Read(bytes, 0, bytes.Length)) > 0)
                {
                    ms.Write(bytes, 0, read);
                }
                return ms.ToArray();
            }
        }
    }
}
