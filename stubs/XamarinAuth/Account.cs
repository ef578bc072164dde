// Stand-in for Xamarin.Auth (not served here): the stored account whose Properties AuthUtil (VelreTix.Services) migrates.
using System.Collections.Generic;

namespace Xamarin.Auth
{
    public class Account
    {
        public Dictionary<string, string> Properties { get; set; } = new Dictionary<string, string>();
    }
}
