/*
 * Declares opening a named, typed file from bytes, reporting success as a boolean.
 */
using System.Threading.Tasks;

namespace VelreTix.Services.Contracts
{
    public interface IFileService
    {
        Task<bool> OpenFile(string fileName, string fileType, byte[] fileContents);
    }
}
