/*
 * Loads the customer list once at construction, holds the customer being edited, and runs the
 * actions a user can take on that customer. GoToEditCostumerPage sets CurrentSelectedCostumer
 * before it pushes an edit page built with this same instance, so the map, GPS, dial, mail and
 * save actions all work on that one shared entity. Coordinates are kept as strings on the entity,
 * written and parsed with the invariant culture. A location reaches the map only through the
 * ReturnPinToPaintOnMap event. Apart from the GPS prompt, each action catches its own exceptions
 * and logs them to the console, and only a failed save is shown to the user.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using DraraRel.Core;
using DraraRel.Core.Helpers;
using DraraRel.Models;
using DraraRel.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.GoogleMaps;

namespace DraraRel.Features.Costumer
{
    /// <summary>
    /// The customer list and the customer being edited; both pages share one instance.
    /// </summary>
    public class CostumerViewModel : CoreViewModel
    {
        #region DATA
        /// <summary>
        /// Starts empty so bindings have a list before the asynchronous load finishes. The setter
        /// replaces the whole collection and notifies, so the list rebinds instead of receiving
        /// item events.
        /// </summary>
        ObservableCollection<Entity> _AllCostumers = new ObservableCollection<Entity>();
        public ObservableCollection<Entity> AllCostumers
        {
            get { return _AllCostumers; }
            set { _AllCostumers = value; NotifyPropertyChanged(nameof(AllCostumers)); }
        }

        /// <summary>
        /// Starts as a blank Entity so the coordinate checks and bindings have an object before any
        /// customer is chosen.
        /// </summary>
        Entity _CurrentSelectedCostumer = new Entity();
        public Entity CurrentSelectedCostumer
        {
            get { return _CurrentSelectedCostumer; }
            set { _CurrentSelectedCostumer = value; NotifyPropertyChanged(nameof(CurrentSelectedCostumer)); }
        }

        /// <summary>
        /// Raised with the current customer's pin, for the edit page to paint on its map.
        /// </summary>
        public event Action<Pin> ReturnPinToPaintOnMap;
        #endregion

        #region INIT
        public CostumerViewModel()
        {
            // Not awaited: the constructor returns at once, and AllCostumers is filled later, when
            // the reply arrives.
            GetAllCostumers();
        }
        #endregion

        #region METHODS
        /// <summary>
        /// async void, so no caller can await it or see its errors; they end in the catch below.
        /// </summary>
        async void GetAllCostumers()
        {
            try
            {
                // A null reply (store error) keeps the empty list.
                var costumers = await ClientManager.Instance.CurrentAPI.XdwebapiEntityGetAsync();
                if (costumers != null)
                    AllCostumers = costumers;
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR ON# - " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod() + " - " + ex);
            }
        }

        public async void GoToEditCostumerPage(Entity costumer)
        {
            try
            {
                // Set before navigating so the edit page, built with this same instance, binds to
                // the chosen customer from its first render.
                CurrentSelectedCostumer = costumer;
                await NavigateToNewPage(new EditCostumerPage(this));
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR ON# - " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod() + " - " + ex);
            }
        }

        /// <summary>
        /// A customer without a stored location gets no pin.
        /// </summary>
        public void GetCurrentCostumerPinLocation()
        {
            try
            {
                // If either coordinate is empty, the customer has no location; returning here
                // raises no event, so the map keeps whatever it already shows.
                if (string.IsNullOrEmpty(CurrentSelectedCostumer.Latitude) || string.IsNullOrEmpty(CurrentSelectedCostumer.Longitude))
                    return;
                // Parsed with the invariant culture, so "38.7223" reads as 38.7223 whatever the
                // device culture. A string that does not parse throws and ends in the catch, and
                // no pin is raised.
                var pin = new Pin
                {
                    Label = CurrentSelectedCostumer.Name,
                    Address = CurrentSelectedCostumer.Address,
                    Position = new Position(double.Parse(CurrentSelectedCostumer.Latitude, CultureInfo.InvariantCulture),
                                            double.Parse(CurrentSelectedCostumer.Longitude, CultureInfo.InvariantCulture))
                };
                // With no subscriber the pin is built and then dropped.
                ReturnPinToPaintOnMap?.Invoke(pin);
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR ON# - " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod() + " - " + ex);
            }
        }

        public void AskToSetCurrentGPSPositionAsClientLocation()
        {
            // Only the yes button carries an action; the no button just closes the prompt.
            var yes = new ButtonOption("Sim") { ButtonAction = SetCurrentGPSPositionAsClientLocation };
            var no = new ButtonOption("Não");
            ShowPopUpQuestionMessage("Definir a posição GPS atual como localização do cliente?", false, StackOrientation.Horizontal, yes, no);
        }

        /// <summary>
        /// Stored with the invariant culture ('.' decimal point), as the location is read back.
        /// </summary>
        async void SetCurrentGPSPositionAsClientLocation()
        {
            try
            {
                // A null location throws on the next line and ends in the catch, leaving the
                // customer unchanged.
                var location = await Utils.GetCurrentDeviceGPSLocation();
                // Written in the form the parse methods expect: 38.7223 becomes "38.7223", not
                // "38,7223" as a comma-decimal culture would give.
                CurrentSelectedCostumer.Latitude = location.Latitude.ToString(CultureInfo.InvariantCulture);
                CurrentSelectedCostumer.Longitude = location.Longitude.ToString(CultureInfo.InvariantCulture);
                // Repaints the pin at the new position. The entity changes only in memory here;
                // SaveCurrentCostumer is what stores it.
                GetCurrentCostumerPinLocation();
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR ON# - " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod() + " - " + ex);
            }
        }

        public async void NavigateToClientLocation()
        {
            try
            {
                // Same test as the pin: a customer missing either coordinate gets a toast instead
                // of the maps app.
                if (string.IsNullOrEmpty(CurrentSelectedCostumer.Latitude) || string.IsNullOrEmpty(CurrentSelectedCostumer.Longitude))
                {
                    await ShowToast("Cliente sem localização definida!");
                    return;
                }
                await Utils.OpenGoogleMapsOnLocation(CurrentSelectedCostumer.Name,
                    double.Parse(CurrentSelectedCostumer.Latitude, CultureInfo.InvariantCulture),
                    double.Parse(CurrentSelectedCostumer.Longitude, CultureInfo.InvariantCulture));
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR ON# - " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod() + " - " + ex);
            }
        }

        public void CallCostumer(string number)
        {
            try
            {
                // Xamarin.Essentials throws when the device cannot dial or the number is empty;
                // the catch keeps that from reaching the page.
                PhoneDialer.Open(number);
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR ON# - " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod() + " - " + ex);
            }
        }

        public async void MailCostumer(string mail)
        {
            try
            {
                // The subject and body are empty; only the recipient is filled in.
                await Email.ComposeAsync("", "", mail);
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR ON# - " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod() + " - " + ex);
            }
        }

        /// <summary>
        /// Saved to the local store as not synced; the next sync sends it to the server.
        /// </summary>
        public async void SaveCurrentCostumer()
        {
            try
            {
                // The customer's KeyId selects the record to replace.
                var saved = await ClientManager.Instance.CurrentAPI.XdwebapiEntityPutAsync(CurrentSelectedCostumer.KeyId, CurrentSelectedCostumer);
                // A null reply counts as a failure and is turned into an exception, so both
                // failure paths end at the same error toast.
                if (saved == null)
                    throw new Exception();
                await ShowToast("Cliente guardado!");
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR ON# - " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod() + " - " + ex);
                await ShowToast("Erro a guardar cliente");
            }
        }
        #endregion
    }
}
