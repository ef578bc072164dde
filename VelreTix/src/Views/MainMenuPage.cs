namespace VelreTix.Views
{
    /// <summary>
    /// The pages the app's navigation can be rooted at (see MenuUtil).
    /// </summary>
    public enum MainMenuPage
    {
        Home,
        Patients,
        Main = Home
    }
}
