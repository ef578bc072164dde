/*
 * Decrypts Base64 text with a Rijndael key and IV that are both derived from a password through
 * Rfc2898DeriveBytes (PBKDF2) with a fixed salt, then reads the plaintext as UTF-8. Only the
 * decrypt direction is provided here.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using VelreTix.Services.Contracts;

namespace VelreTix.Droid.Services
{
    [Obsolete("Used for legacy version - should be removed in 2.1")]
    public class CryptoService : ICryptoService
    {
        public string Decrypt(string text, string key)
        {
            // The key is derived before the empty-text check, so derivation runs even when an
            // empty string is returned.
            var algorithm = GetAlgorithm(key);

            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }

            byte[] clear;

            using (var transform = algorithm.CreateDecryptor(algorithm.Key, algorithm.IV))
            {
                // Invalid Base64 input makes this throw a FormatException before any decryption
                // happens.
                var cipher = Convert.FromBase64String(text);
                clear = InMemoryCrypt(cipher, transform);
            }

            return Encoding.UTF8.GetString(clear);
        }

        static byte[] InMemoryCrypt(byte[] data, ICryptoTransform Transform)
        {
            var memStream = new MemoryStream();
            // Disposing the CryptoStream flushes the final padded block, and MemoryStream.ToArray
            // still works after the stream is closed.
            using (var stream = new CryptoStream(memStream, Transform, CryptoStreamMode.Write))
            {
                stream.Write(data, 0, data.Length);
            }
            return memStream.ToArray();
        }

        private static RijndaelManaged GetAlgorithm(string encryptionPassword)
        {
            var salt = nameof(VelreTix);
            var key = new Rfc2898DeriveBytes(encryptionPassword, Encoding.UTF8.GetBytes(salt));

            var algorithm = new RijndaelManaged();
            // With the RijndaelManaged defaults, this gives 32 key bytes and 16 IV bytes.
            var bytesForKey = algorithm.KeySize / 8;
            var bytesForIv = algorithm.BlockSize / 8;

            algorithm.Key = key.GetBytes(bytesForKey);

            // The IV is the next 16 bytes of the same derived stream, so the key must be taken
            // first for the values to match.
            algorithm.IV = key.GetBytes(bytesForIv);
            return algorithm;
        }
    }
}
