/*
 * Declares decryption of a text using a given key string.
 */
namespace VelreTix.Services.Contracts
{
    public interface ICryptoService
    {
        string Decrypt(string text, string key);
    }
}
