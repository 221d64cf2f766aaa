// Stand-in for Xamarin.Forms.GoogleMaps (not served by NuGet): a plain map view that keeps pins and
// region; no map is drawn. The host reads Pins and VisibleRegion and reports taps through SendPinClicked.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace Xamarin.Forms.GoogleMaps
{
    public enum AnimationStatus { Canceled, Finished }

    public class UiSettings
    {
        public bool MyLocationButtonEnabled { get; set; }
        public bool ScrollGesturesEnabled { get; set; } = true;
    }

    public class PinClickedEventArgs : EventArgs
    {
        public PinClickedEventArgs(Pin pin) { Pin = pin; }
        public Pin Pin { get; }
        public bool Handled { get; set; }
    }

    public class Map : View
    {
        public static readonly BindableProperty MyLocationEnabledProperty =
            BindableProperty.Create(nameof(MyLocationEnabled), typeof(bool), typeof(Map), false);

        public static readonly BindableProperty SelectedPinProperty =
            BindableProperty.Create(nameof(SelectedPin), typeof(Pin), typeof(Map), null, BindingMode.TwoWay);

        public static readonly BindableProperty VisibleRegionProperty =
            BindableProperty.Create(nameof(VisibleRegion), typeof(MapSpan), typeof(Map), null);

        public bool MyLocationEnabled
        {
            get => (bool)GetValue(MyLocationEnabledProperty);
            set => SetValue(MyLocationEnabledProperty, value);
        }

        public Pin SelectedPin
        {
            get => (Pin)GetValue(SelectedPinProperty);
            set => SetValue(SelectedPinProperty, value);
        }

        public MapSpan VisibleRegion
        {
            get => (MapSpan)GetValue(VisibleRegionProperty);
            private set => SetValue(VisibleRegionProperty, value);
        }

        public UiSettings UiSettings { get; } = new UiSettings();

        public IList<Pin> Pins { get; } = new ObservableCollection<Pin>();

        public event EventHandler<PinClickedEventArgs> PinClicked;

        public void MoveToRegion(MapSpan region)
        {
            if (region != null) VisibleRegion = region;
        }

        public Task<AnimationStatus> AnimateCamera(CameraUpdate update)
        {
            // Unlike the library, where the native map animates the camera and the task finishes
            // when it does, this stub completes at once and sets VisibleRegion straight away,
            // keeping the current radius or one mile when none is set.
            if (update == null) return Task.FromResult(AnimationStatus.Canceled);
            var radius = VisibleRegion?.Radius ?? Distance.FromMiles(1);
            VisibleRegion = MapSpan.FromCenterAndRadius(update.Position, radius);
            return Task.FromResult(AnimationStatus.Finished);
        }

        /// <summary>Host hook: a tap on a pin. Raises PinClicked and returns whether a handler took it.</summary>
        public bool SendPinClicked(Pin pin)
        {
            var args = new PinClickedEventArgs(pin);
            PinClicked?.Invoke(this, args);
            return args.Handled;
        }
    }
}
