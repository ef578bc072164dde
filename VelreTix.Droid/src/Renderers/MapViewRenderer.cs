/*
 * Drives the Android Google Map behind a custom MapView. When the element is set, the renderer
 * asks for the map asynchronously. The first OnMapReady wires the click and camera events, turns
 * on the location UI only if location permission is granted, and adds one marker per entry in the
 * view's Source. Camera moves are saved back to the view as a MapSpan. Tapping a marker builds a
 * Forms callout for the matching location and runs the view's shown command; tapping the map hides
 * it and runs the hide and deselect commands. The view's UpdateMarkers event redraws all markers.
 */
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Newtonsoft.Json;
using VelreTix.Common.Resources;
using VelreTix.Controls;
using VelreTix.DomainModel;
using VelreTix.Helpers;
using VelreTix.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Xamarin.Forms.Maps.Android;
using Xamarin.Forms.Platform.Android;
using MapView = VelreTix.Controls.MapView;

[assembly: ExportRenderer(typeof(MapView), typeof(VelreTix.Droid.Renderers.MapViewRenderer))]
namespace VelreTix.Droid.Renderers
{
    public class MapViewRenderer : MapRenderer, IOnMapReadyCallback, GoogleMap.IInfoWindowAdapter
    {
        /// <summary>
        /// Set on the first OnMapReady, so later calls return early and the event handlers are not
        /// attached twice.
        /// </summary>
        private bool _mapDrawn;
        private GoogleMap _map;
        /// <summary>
        /// The marker whose info window was built most recently; it is used to look up its location
        /// and is hidden on a map click.
        /// </summary>
        private Marker _currentMarker;

        public MapViewRenderer(Context context) : base(context)
        {
        }

        public MapLocation CurrentLocation { get; set; }


        protected async override void OnMapReady(GoogleMap map)
        {
            if (_mapDrawn)
                return;

            _mapDrawn = true;
            _map = map;

            _map.MapClick += OnMapClick;
            _map.CameraChange += OnCameraMove;
            _map.SetInfoWindowAdapter(this);

            _map.UiSettings.MapToolbarEnabled = false;
            _map.UiSettings.ZoomControlsEnabled = false;

            // The result switches on both the my-location layer and its button; if permission is
            // denied, both stay off.
            var locationPermission = await PermissionService.CheckAndRequestPermissionAsync(new Permissions.LocationWhenInUse());
            _map.MyLocationEnabled = locationPermission;
            _map.UiSettings.MyLocationButtonEnabled = locationPermission;

            var mapView = Element as MapView;

            OnElementPropertyChanged(mapView, new PropertyChangedEventArgs("Renderer"));

            //get initial view
            UpdateMarkers(mapView);

            // Subscribed after the first draw, so later Source changes redraw all markers through
            // MapViewUpdateMarkers.
            mapView.UpdateMarkers += MapViewUpdateMarkers;
        }

        public override SizeRequest GetDesiredSize(int widthConstraint, int heightConstraint)
        {
            return base.GetDesiredSize(widthConstraint, heightConstraint);
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Maps.Map> e)
        {
            base.OnElementChanged(e);

            // The map arrives later in OnMapReady, because this renderer is passed as the ready
            // callback.
            Control.GetMapAsync(this);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (Element == null)
                return;
        }

        void OnCameraMove(object sender, EventArgs e)
        {
            if (sender is GoogleMap map)
            {
                var mapView = Element as MapView;

                // The IsInitialized check stops camera events that fire before the view is ready
                // from overwriting its saved position.
                if (mapView != null && mapView.IsInitialized)
                {
                    var mapCenter = new Position(map?.CameraPosition?.Target?.Latitude ?? 0, map?.CameraPosition?.Target?.Longitude ?? 0);

                    // Both spans come from the two near corners of the visible region, and any
                    // missing part counts as 0. Example: corners at longitude 10.0 and 10.5 give a
                    // longDelta of 0.5.
                    var latDelta = Math.Abs((map?.Projection?.VisibleRegion?.NearLeft?.Latitude ?? 0) - (map?.Projection?.VisibleRegion?.NearRight?.Latitude ?? 0));
                    var longDelta = Math.Abs((map?.Projection?.VisibleRegion?.NearLeft?.Longitude ?? 0) - (map?.Projection?.VisibleRegion?.NearRight?.Longitude ?? 0));

                    mapView.SavePosition(new MapSpan(mapCenter, latDelta, longDelta));
                }
            }
        }

        /// <summary>
        /// Matches the current marker to a Source entry by exact equality of latitude and
        /// longitude, and the first match wins. It returns null when Source is null or nothing
        /// matches. Exact matches work because UpdateMarkers builds the markers from these same
        /// values.
        /// </summary>
        MapLocation GetMapLocationByCurrentLocation()
        {
            var mapView = Element as MapView;
            var bindableLocations = mapView.Source ?? new List<MapLocation>() ;
            IEnumerable<MapLocation> items = bindableLocations;
            foreach (var location in items)
            {
                if (location.Latitude == _currentMarker.Position.Latitude && location.Longitude == _currentMarker.Position.Longitude)
                    return location;
            }
            return null;
        }

        /// <summary>
        /// The map calls this for a marker's info window contents because GetInfoWindow returns
        /// null. It records the marker and its location, builds a BindableMapCallout bound to that
        /// location, sizes the callout from the measured text, and returns it wrapped in a vertical
        /// LinearLayout.
        /// </summary>
        Android.Views.View GoogleMap.IInfoWindowAdapter.GetInfoContents(Marker marker)
        {
            _currentMarker = marker;
            var currentMapLocation = GetMapLocationByCurrentLocation();
            CurrentLocation = currentMapLocation;

            TextMeterService textMeterService = new TextMeterService();

            var bindableMapCallout = new BindableMapCallout
            {
                BindingContext = currentMapLocation,
                VerticalOptions = LayoutOptions.Center
            };

            var grid = bindableMapCallout.FindByName<Grid>("CalloutGrid");
            bindableMapCallout.Content.VerticalOptions = LayoutOptions.Center;

            var title = bindableMapCallout.FindByName<Label>("PinTitle");
            var titleHeight = textMeterService.MeasureTextSize(title.Text, grid.WidthRequest, 13, null, true);

            var storeNumber = bindableMapCallout.FindByName<UnderlinedButton>("StoreNumber");

            var storeNumberHeight = textMeterService.MeasureTextSize(storeNumber.Text, grid.WidthRequest, 13, null, false) + 10; //account for underline
            var subTitle = bindableMapCallout.FindByName<Label>("PinSubTitle");
            var subTitleHeight = textMeterService.MeasureTextSize(subTitle.Text, grid.WidthRequest, 13, null, false);

            // Adds three rows in the order title, store number, subtitle, each as tall as its
            // measured text; their sum is the callout height.
            grid.RowDefinitions.Add(new RowDefinition { Height = titleHeight });
            grid.RowDefinitions.Add(new RowDefinition { Height = storeNumberHeight });
            grid.RowDefinitions.Add(new RowDefinition { Height = subTitleHeight });

            grid.VerticalOptions = LayoutOptions.Center;
            var height = titleHeight + storeNumberHeight + subTitleHeight;

            var popUpView = Xamarin.Forms.Platform.Android.Platform.CreateRendererWithContext(bindableMapCallout, Context).View;
            // The width of 250 and the measured height are multiplied by UIHelper.Scale to get
            // pixel sizes for the native view.
            popUpView.LayoutParameters = new ViewGroup.LayoutParams((int)(250 * UIHelper.Scale), (int)(height * UIHelper.Scale));

            bindableMapCallout.Layout(new Rectangle(0, 40, 255, height)); //x, y, width, height

            var linearLayout = new LinearLayout(Context)
            {
                Orientation = Orientation.Vertical
            };

            linearLayout.ContentDescription = Translator.GetText("AP_NAME_POPUP");
            linearLayout.AddView(popUpView);

            var mapView = Element as MapView;
            // The selection is stored on the view before CalloutShownCommand runs, so the command
            // can read it.
            mapView.CurrentLocation = currentMapLocation;
            mapView.CalloutShownCommand?.Execute(null);

            return linearLayout;
        }

        /// <summary>
        /// Clears the map and re-adds one marker per Source entry, each with the fixed pin icon. It
        /// does nothing before the map is ready or when Source is null.
        /// </summary>
        void UpdateMarkers(MapView mapView)
        {
            if (mapView?.Source != null && _map != null)
            {
                _map.Clear();
                foreach (var location in mapView.Source)
                {
                    var marker = new MarkerOptions();
                    marker.SetPosition(new LatLng(location.Latitude, location.Longitude));
                    marker.SetTitle(location.PinTitle);
                    if (marker.Icon == null)
                    {
                        marker.SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.icon_pin_marker));
                    }
                    _map.AddMarker(marker);
                }
            }
        }

        void OnMapClick(object sender, EventArgs e)
        {
            // _currentMarker is null until a marker has been tapped, hence the null-conditional
            // call.
            _currentMarker?.HideInfoWindow();
            var mapView = Element as MapView;

            mapView.CalloutHideCommand?.Execute(null);
            mapView.OnLocationDeselected?.Execute(null);
        }

        void MapViewUpdateMarkers(object sender, EventArgs e)
        {
            var mapView = Element as MapView;

            if (mapView == null)
                return;

            UpdateMarkers(mapView);
        }


        /// <summary>
        /// Returning null makes the map keep its default window frame and ask GetInfoContents for
        /// the view inside it.
        /// </summary>
        public Android.Views.View GetInfoWindow(Marker marker)
        {
            return null;
        }
    }
}
