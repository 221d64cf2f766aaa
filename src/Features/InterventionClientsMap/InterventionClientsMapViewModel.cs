using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using DraraRel.Core;
using DraraRel.Core.Helpers;
using DraraRel.Features.Intervention;
using DraraRel.Services;
using Xamarin.Forms;
using Xamarin.Forms.GoogleMaps;

namespace DraraRel.Features.InterventionClientsMap
{
    public class InterventionClientsMapViewModel : CoreViewModel
    {
        /// <summary>
        /// Raised once MapPinIntervention is built, so the page paints its pins.
        /// </summary>
        public event Action PaintPinsOnMapEvent;

        public Dictionary<Pin, Models.Intervention> MapPinIntervention { get; set; } = new Dictionary<Pin, Models.Intervention>();

        /// <summary>
        /// One pin per intervention of the signed-in user whose customer has a location. Built here
        /// and not in the constructor, because the page subscribes to the event after creating the
        /// view model.
        /// </summary>
        public override async Task Load()
        {
            try
            {
                var interventions = await ClientManager.Instance.CurrentAPI.XdwebapiInterventionFilterAsync(Session.Instance.SelectedUserToFilter.Id, null, null);
                var pins = new Dictionary<Pin, Models.Intervention>();
                foreach (var intervention in interventions.Where(x => x.Customer != null && !string.IsNullOrEmpty(x.Customer.Latitude) && !string.IsNullOrEmpty(x.Customer.Longitude)))
                {
                    var pin = new Pin
                    {
                        Label = intervention.Customer.Name,
                        Address = intervention.Description,
                        // Coordinates are stored with '.' as the decimal point.
                        Position = new Position(double.Parse(intervention.Customer.Latitude, CultureInfo.InvariantCulture), double.Parse(intervention.Customer.Longitude, CultureInfo.InvariantCulture))
                    };
                    pins.Add(pin, intervention);
                }
                MapPinIntervention = pins;
                PaintPinsOnMapEvent?.Invoke();
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR ON# - " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod() + " - " + ex);
            }
        }

        /// <summary>
        /// A tapped pin: open its intervention, or navigate to the customer in the maps app.
        /// </summary>
        public void AskToShowInterventionOrNavigate(Pin pin)
        {
            try
            {
                var intervention = MapPinIntervention[pin];

                var openButton = new ButtonOption("Ok")
                {
                    ButtonText = "Abrir",
                    ButtonAction = () =>
                    {
                        var interventionModel = new InterventionViewModel();
                        interventionModel.CurrentSelectedIntervention = intervention;
                        interventionModel.GoToEditInterventionPage(intervention);
                    }
                };
                var navigateButton = new ButtonOption("Ok")
                {
                    ButtonText = "Navegar",
                    ButtonAction = async () =>
                    {
                        await Utils.OpenGoogleMapsOnLocation(intervention.Customer.Name, pin.Position.Latitude, pin.Position.Longitude);
                    }
                };

                ShowPopUpQuestionMessage(intervention.Customer.Name + Environment.NewLine + intervention.Description, true, StackOrientation.Horizontal, openButton, navigateButton);
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR ON# - " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod() + " - " + ex);
            }
        }
    }
}
