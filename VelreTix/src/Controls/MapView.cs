using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using VelreTix.DomainModel;
using Xamarin.Forms;
using Xamarin.Forms.Maps;

namespace VelreTix.Controls
{
    /// <summary>
    /// Map of pharmacy pins: the renderer draws a marker per <see cref="Source"/> location and
    /// redraws them on <see cref="UpdateMarkers"/>.
    /// </summary>
    public class MapView : Map
    {
        /// <summary>
        /// Degrees added around the pins so the outermost ones are not on the edge.
        /// </summary>
        private const double RegionPadding = 0.01;

        public static readonly BindableProperty SourceProperty = BindableProperty.Create(nameof(Source), typeof(IEnumerable<MapLocation>), typeof(MapView), null,
            propertyChanged: (bindable, oldValue, newValue) => ((MapView)bindable).OnSourceChanged((IEnumerable<MapLocation>)oldValue, (IEnumerable<MapLocation>)newValue));

        /// <summary>
        /// When true, the map moves to show every location each time the locations change.
        /// </summary>
        public static readonly BindableProperty ZoomToLocationProperty = BindableProperty.Create(nameof(ZoomToLocation), typeof(bool), typeof(MapView), false,
            propertyChanged: (bindable, oldValue, newValue) => ((MapView)bindable).ZoomToSource());

        public static readonly BindableProperty CalloutShownCommandProperty = BindableProperty.Create(nameof(CalloutShownCommand), typeof(ICommand), typeof(MapView));

        public static readonly BindableProperty CalloutHideCommandProperty = BindableProperty.Create(nameof(CalloutHideCommand), typeof(ICommand), typeof(MapView));

        public static readonly BindableProperty OnLocationDeselectedProperty = BindableProperty.Create(nameof(OnLocationDeselected), typeof(ICommand), typeof(MapView));

        public static readonly BindableProperty CurrentLocationProperty = BindableProperty.Create(nameof(CurrentLocation), typeof(MapLocation), typeof(MapView), null, BindingMode.TwoWay);

        /// <summary>
        /// Raised when the locations change, so the markers are drawn again.
        /// </summary>
        public event EventHandler UpdateMarkers;

        public IEnumerable<MapLocation> Source
        {
            get { return (IEnumerable<MapLocation>)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        public bool ZoomToLocation
        {
            get { return (bool)GetValue(ZoomToLocationProperty); }
            set { SetValue(ZoomToLocationProperty, value); }
        }

        /// <summary>
        /// Run when the callout of a pin is shown.
        /// </summary>
        public ICommand CalloutShownCommand
        {
            get { return (ICommand)GetValue(CalloutShownCommandProperty); }
            set { SetValue(CalloutShownCommandProperty, value); }
        }

        /// <summary>
        /// Run when a tap on the map hides the callout.
        /// </summary>
        public ICommand CalloutHideCommand
        {
            get { return (ICommand)GetValue(CalloutHideCommandProperty); }
            set { SetValue(CalloutHideCommandProperty, value); }
        }

        public ICommand OnLocationDeselected
        {
            get { return (ICommand)GetValue(OnLocationDeselectedProperty); }
            set { SetValue(OnLocationDeselectedProperty, value); }
        }

        /// <summary>
        /// The location whose callout is shown.
        /// </summary>
        public MapLocation CurrentLocation
        {
            get { return (MapLocation)GetValue(CurrentLocationProperty); }
            set { SetValue(CurrentLocationProperty, value); }
        }

        /// <summary>
        /// True once the map has its locations; camera moves before then are not saved.
        /// </summary>
        public bool IsInitialized { get; private set; }

        /// <summary>
        /// The region the user last moved the map to.
        /// </summary>
        public MapSpan SavedPosition { get; private set; }

        public void SavePosition(MapSpan region)
        {
            SavedPosition = region;
        }

        private void OnSourceChanged(IEnumerable<MapLocation> oldValue, IEnumerable<MapLocation> newValue)
        {
            if (oldValue is INotifyCollectionChanged oldCollection)
            {
                oldCollection.CollectionChanged -= OnSourceCollectionChanged;
            }

            if (newValue is INotifyCollectionChanged newCollection)
            {
                newCollection.CollectionChanged += OnSourceCollectionChanged;
            }

            OnSourceCollectionChanged(this, null);
        }

        private void OnSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            ZoomToSource();
            IsInitialized = Source != null;
            UpdateMarkers?.Invoke(this, EventArgs.Empty);
        }

        private void ZoomToSource()
        {
            var locations = Source?.ToList();
            if (!ZoomToLocation || locations == null || locations.Count == 0)
            {
                return;
            }

            // The region spans the pins' bounding box, centred on it.
            var minLatitude = locations.Min(l => l.Latitude);
            var maxLatitude = locations.Max(l => l.Latitude);
            var minLongitude = locations.Min(l => l.Longitude);
            var maxLongitude = locations.Max(l => l.Longitude);
            var center = new Position((minLatitude + maxLatitude) / 2, (minLongitude + maxLongitude) / 2);

            MoveToRegion(new MapSpan(center, maxLatitude - minLatitude + RegionPadding, maxLongitude - minLongitude + RegionPadding));
        }
    }
}
