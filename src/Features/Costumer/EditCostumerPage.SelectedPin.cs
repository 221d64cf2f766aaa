/*
 * Shows one chosen pin on the map: replaces all pins with it, selects it and centres the view on
 * it within 1.5 miles, writing any failure to the console instead of throwing it.
 */
using System;
using System.Net.Http;
using Xamarin.Forms;
using Newtonsoft.Json;
using DraraRel.Core;
using Pin = Xamarin.Forms.GoogleMaps.Pin;
using Map = Xamarin.Forms.GoogleMaps.Map;

namespace DraraRel.Features.Costumer
{
    public partial class EditCostumerPage : CorePage
    {

        private async void PaintSelectedPinOnMapControl(Pin pin)
        {
            try
            {

                // Clearing first leaves the given pin as the only one on the map.
                mapControl.Pins.Clear();
                mapControl.Pins.Add(pin);
                mapControl.SelectedPin = pin;
                mapControl.MoveToRegion(
                    Xamarin.Forms.GoogleMaps.MapSpan.FromCenterAndRadius(
                        pin.Position,
                        Xamarin.Forms.GoogleMaps.Distance.FromMiles(1.5)));
            }
            catch (Exception ex) { Console.WriteLine("#ERROR# - PaintSelectedPinOnMapControl" + ex?.ToString()); }
        }
    }
}
