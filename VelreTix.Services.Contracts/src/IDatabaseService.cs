/*
 * Declares local file path lookup, with a default database file name.
 */
namespace VelreTix.Services.Contracts
{
    public interface IDatabaseService
    {
        string GetLocalFilePath(string filename = "applicationDb.db3");
    }
}
