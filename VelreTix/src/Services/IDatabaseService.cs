namespace VelreTix.Services
{
	/// <summary>
	/// Helper class to obtain platform specific file paths
	/// </summary>
	public interface IDatabaseService
    {
		/// <summary>
		/// Gets the local file path.
		/// </summary>
		/// <param name="filename">Filename.</param>
		string GetLocalFilePath(string filename = "applicationDb.db3");
    }
}
