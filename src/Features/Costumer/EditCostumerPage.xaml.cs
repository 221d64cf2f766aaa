/*
 * Editing page for a customer that sends its actions to a CostumerViewModel and shows that
 * customer's pin on a map that cannot be scrolled. Whenever the page appears it asks the view
 * model for the pin, and the view model's pin event replaces the map's pins and recenters the
 * camera. A text-changed handler clears an Entry unless its text is a positive number.
 */
using System;
using DraraRel.Core;
using Xamarin.Forms;
using Xamarin.Forms.GoogleMaps;
using Xamarin.Forms.Xaml;

namespace DraraRel.Features.Costumer
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditCostumerPage : CorePage
    {
        public EditCostumerPage(CostumerViewModel _model) : base(_model, Core.Resx.AppResources.EditCostumer)
        {
            // mapControl only exists after InitializeComponent, so the map settings must come
            // after this call.
            this.InitializeComponent();
            mapControl.UiSettings.MyLocationButtonEnabled = false;
            mapControl.UiSettings.ScrollGesturesEnabled = false;
            ((CostumerViewModel) Model).ReturnPinToPaintOnMap += this.PaintPinOnMapControl;
        }

        private async void PaintPinOnMapControl(Pin pin)
        {
            // Clearing first leaves only the newest pin on the map.
            this.mapControl.Pins.Clear();
            this.mapControl.Pins.Add(pin);

            await this.mapControl.AnimateCamera(CameraUpdateFactory.NewPosition(pin.Position));
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            ((CostumerViewModel) Model).GetCurrentCostumerPinLocation();
        }

        private void SetCurrentGPSPositionAsClientLocation(object sender, EventArgs e)
        {
            ((CostumerViewModel) Model).AskToSetCurrentGPSPositionAsClientLocation();
        }

        private void NavigateToClientLocation(object sender, EventArgs e)
        {
            ((CostumerViewModel) Model).NavigateToClientLocation();
        }

        private void CallCostumer(object sender, EventArgs e)
        {
            // Expects a string tap parameter; any other type throws InvalidCastException.
            string number = (string) ((TappedEventArgs) e).Parameter;
            ((CostumerViewModel) Model).CallCostumer(number);
        }

        private void MailCostumer(object sender, EventArgs e)
        {
            string mail = (string) ((TappedEventArgs) e).Parameter;
            ((CostumerViewModel) Model).MailCostumer(mail);
        }

        private void CheckIfTextIsValidNumber(object sender, TextChangedEventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(e.NewTextValue) && Convert.ToDouble(e.NewTextValue) > 0)
                {
                    return;
                }
            }
            catch (Exception)
            {
                ((Entry) sender).Text = string.Empty;
                return;
            }

            ((Entry) sender).Text = string.Empty;
        }

        private void SaveCostumer(object sender, EventArgs e)
        {
            ((CostumerViewModel) Model).SaveCurrentCostumer();
        }
    }
}
