// Stand-in for Rg.Plugins.Popup's Android entry point (the library is not served on NuGet).
using Android.Content;

namespace Rg.Plugins.Popup
{
    public static class Popup
    {
        /// <summary>
        /// There is no native window to attach popups to: the stack is plain state the host reads, so there
        /// is nothing to set up.
        /// </summary>
        public static void Init(Context context)
        {
        }
    }
}
