/*
 * Routing effect that Xamarin.Forms resolves to the platform effect registered under this
 * group-qualified name.
 */
using Xamarin.Forms;

namespace VelreTix.Effects
{
    public class SearchBarEffect : RoutingEffect
    {
        public SearchBarEffect() : base("VelreTix.SearchBarEffect")
        {
        }

    }
}
