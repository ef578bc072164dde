namespace VelreTix.Model
{
    /// <summary>
    /// The page a generic web view opens and the title it shows.
    /// </summary>
    public class GenericWebViewParameters
    {
        public string Title { get; set; }
        public string Url { get; set; }
    }
}
