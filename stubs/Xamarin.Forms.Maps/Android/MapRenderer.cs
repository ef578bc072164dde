// Stand-in for Xamarin.Forms.Maps' Android renderer (Xamarin.Forms.Maps.Android; the library is not served on NuGet).
// Nothing is drawn: the renderer's native control is the Play Services MapView stand-in.
using Android.Content;
using Android.Gms.Maps;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms.Maps.Android
{
    /// <summary>Shows a Forms map in a native MapView; OnMapReady is called when that view hands over its map.</summary>
    public class MapRenderer : ViewRenderer<Map, MapView>, IOnMapReadyCallback
    {
        public MapRenderer(Context context)
            : base(context)
        {
        }

        void IOnMapReadyCallback.OnMapReady(GoogleMap map) => OnMapReady(map);

        protected override MapView CreateNativeControl() => new MapView(Context);

        protected virtual void OnMapReady(GoogleMap map)
        {
        }
    }
}
