// Stand-in for Refractored.XamForms.PullToRefresh's Android renderer (the library is not served on NuGet).
namespace Refractored.XamForms.PullToRefresh.Droid
{
    public class PullToRefreshLayoutRenderer
    {
        /// <summary>Nothing is drawn here, so there is no renderer to keep or register.</summary>
        public static void Init()
        {
        }
    }
}
