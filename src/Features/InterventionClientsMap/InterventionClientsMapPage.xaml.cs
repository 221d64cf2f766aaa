/*
 * Shows a map page with the device's location, pins built by InterventionClientsMapViewModel, and
 * pin taps that are handed back to that view model. The page subscribes to the view model's
 * PaintPinsOnMapEvent, and each time it fires the pin set is rebuilt from the view model's
 * MapPinIntervention keys.
 */
using Plugin.DeviceOrientation.Abstractions;
using System;
using Xamarin.Essentials;
using Xamarin.Forms.GoogleMaps;
using Xamarin.Forms.Xaml;
using DraraRel.Core;
using DraraRel.Core.Helpers;
using DraraRel.Services;

namespace DraraRel.Features.InterventionClientsMap
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InterventionClientsMapPage : CorePage
    {
        public InterventionClientsMapPage(InterventionClientsMapViewModel _model) : base(_model,Core.Resx.AppResources.InterventionsMap,false,false,false,false, DeviceOrientations.Portrait)
        {
            InitializeComponent();
            mapControl.UiSettings.MyLocationButtonEnabled = true;
            ((InterventionClientsMapViewModel)Model).PaintPinsOnMapEvent += PaintPinsOnMapEvent;
            // Two location requests start here, the first with forceDefault true and the second
            // with false. Neither is awaited, so both run at once and whichever finishes last sets
            // the map region.
            GotoUserLocation(true);
            GotoUserLocation(false);
        }
        
        private async void GotoUserLocation(bool forceDefault)
        {
            try
            {
                var location = await Utils.GetCurrentDeviceGPSLocation(forceDefault);
                // The region is centred on the returned coordinates with a 120-mile radius.
                mapControl.MoveToRegion(MapSpan.FromCenterAndRadius(new Position(location.Latitude,location.Longitude), Distance.FromMiles(120)));
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR# - " + ex?.ToString());
            }
        }

        private void PaintPinsOnMapEvent()
        {
            try
            {
                // Pins are cleared first so that repeated events replace the set instead of adding
                // the same pins again.
                mapControl.Pins.Clear();
                foreach (var pin in ((InterventionClientsMapViewModel)Model).MapPinIntervention.Keys)
                {
                    mapControl.Pins.Add(pin);
                }
            }
            catch (Exception e) { Console.WriteLine("#ERROR# - " + e?.ToString()); }
        }

        /// <summary>
        /// Only forwards the tapped pin; the view model decides whether to show the intervention or
        /// to navigate.
        /// </summary>
        private void MapControl_PinClicked(Object sender, PinClickedEventArgs e)
        {
            ((InterventionClientsMapViewModel)Model).AskToShowInterventionOrNavigate(e.Pin);
        }
        
    }
}
