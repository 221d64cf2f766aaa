/*
 * Backs the settings screen. It loads the warehouses and marks the stored current one, and lets
 * the user pick a warehouse or a sync-reminder interval through search popups. It also toggles PIN
 * login and the stock limit on added items, and can wipe local data. Settings live in Variables
 * preferences and the PIN in secure storage, so each property reads them back instead of caching
 * them. Choosing a warehouse saves its id and description, then syncs warehouse items before
 * closing the popups.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using DraraRel.Core;
using DraraRel.Core.Controls;
using DraraRel.Core.Helpers;
using DraraRel.Features.AuthPin;
using DraraRel.Models;
using DraraRel.Services;
using Xamarin.Forms;

namespace DraraRel.Features.Configuration
{
    public class ConfigurationViewModel : CoreViewModel
    {
        /// <summary>
        /// The day counts offered for the sync reminder.
        /// </summary>
        static readonly int[] DaysToSyncOptions = { 1, 2, 3, 5, 7, 15, 30 };

        /// <summary>
        /// Starts empty, so a selector opened before Load finishes lists nothing. Load replaces it
        /// with the API result.
        /// </summary>
        ObservableCollection<WarehouseBE> AllWarehouses = new ObservableCollection<WarehouseBE>();

        WarehouseBE _CurrentSelectedWarehouse;
        public WarehouseBE CurrentSelectedWarehouse
        {
            get => _CurrentSelectedWarehouse;
            set
            {
                _CurrentSelectedWarehouse = value;
                NotifyPropertyChanged(nameof(CurrentSelectedWarehouse));
            }
        }

        bool _AllWarehousesRetrivedFromBd = false;
        public bool AllWarehousesRetrivedFromBd
        {
            get => _AllWarehousesRetrivedFromBd;
            set
            {
                _AllWarehousesRetrivedFromBd = value;
                NotifyPropertyChanged(nameof(AllWarehousesRetrivedFromBd));
            }
        }

        /// <summary>
        /// Shows the days dropdown once the page's data is read.
        /// </summary>
        bool _AllCostumersRetrivedFromBd = false;
        public bool AllCostumersRetrivedFromBd
        {
            get => _AllCostumersRetrivedFromBd;
            set
            {
                _AllCostumersRetrivedFromBd = value;
                NotifyPropertyChanged(nameof(AllCostumersRetrivedFromBd));
            }
        }

        /// <summary>
        /// Reads the stored count each time; for example, a stored 7 shows "7 dia(s)".
        /// GoToSelectDaysToSync raises its change after saving.
        /// </summary>
        public string RemindDaysToSync => Variables.Instance.GetPreference(Variables.PreferenceEnum.NumberDaysTillSync) + " dia(s)";

        public bool PinFeatureEnabled
        {
            get => Variables.Instance.GetPreference(Variables.PreferenceEnum.LogginWithPinFeatureActive) == "Y";
            set
            {
                // With no PIN stored, turning it on first defines one, as the login's PIN question does.
                if (value && string.IsNullOrEmpty(Variables.Instance.GetSecureStorageValue(Variables.SecureStorageEnum.PinFeatureUserPin)))
                    NavigateToNewPage(new AuthPinPage(new AuthPinViewModel("Insira Pin!", new Action<string>((newPin) =>
                    {
                        Variables.Instance.SetSecureStorageValue(Variables.SecureStorageEnum.PinFeatureUserPin, newPin);
                        // Setting the property again now finds a PIN stored, so it takes the else
                        // branch and saves "Y". The PIN page is popped after that.
                        PinFeatureEnabled = true;
                        PopCurrentPage();
                    }), true, false)));
                else
                    Variables.Instance.SetPreference(Variables.PreferenceEnum.LogginWithPinFeatureActive, value ? "Y" : "N");
                // Raised in both branches. A switch turned on while the PIN page opens snaps back
                // to the stored value until a PIN is saved.
                NotifyPropertyChanged(nameof(PinFeatureEnabled));
            }
        }

        public bool LimitAddItemsToMaxStockWarehouse
        {
            get => Variables.Instance.GetPreferenceBool(Variables.PreferenceEnum.LimitAddMoreItemsThanCurrentWharehouseStock);
            set
            {
                Variables.Instance.SetPreference(Variables.PreferenceEnum.LimitAddMoreItemsThanCurrentWharehouseStock, value);
                NotifyPropertyChanged(nameof(LimitAddItemsToMaxStockWarehouse));
            }
        }

        public override async Task Load()
        {
            try
            {
                AllWarehouses = await ClientManager.Instance.CurrentAPI.XdwebapiWarehouseGetAsync();
                var currentSelectedWarehouseId = Variables.Instance.GetPreference(Variables.PreferenceEnum.CurrentSelectedWarehouseId);
                // The stored id is text, so each warehouse's Id is compared as a string. No match,
                // or no stored id, leaves the selection null.
                CurrentSelectedWarehouse = AllWarehouses.FirstOrDefault(x => x.Id.ToString() == currentSelectedWarehouseId);
                // Both flags turn on only after a successful read. An exception leaves them false
                // and is only logged.
                AllWarehousesRetrivedFromBd = true;
                AllCostumersRetrivedFromBd = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR ON# - " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod() + " - " + ex);
            }
        }

        /// <summary>
        /// "Warehouse": the components then use the chosen warehouse, so its stock is synced.
        /// </summary>
        public void GoToSearchListPopup(string param)
        {
            try
            {
                // Any other parameter does nothing.
                if (param == "Warehouse")
                {
                    var warehouseSelector = new SearchListPopup<WarehouseBE>(AllWarehouses, "Description", string.Empty, async (ret) =>
                    {
                        try
                        {
                            // The preferences are written first, then the in-memory selection;
                            // after that, warehouse items are synced and every popup is closed. A
                            // warehouse with a null Id throws at Value and is only logged.
                            Variables.Instance.SetPreference(Variables.PreferenceEnum.CurrentSelectedWarehouseId, ret.Id.Value.ToString());
                            Variables.Instance.SetPreference(Variables.PreferenceEnum.CurrentSelectedWarehouseDescription, ret.Description);
                            CurrentSelectedWarehouse = ret;

                            await ClientManager.Instance.SyncAllData(ClientManager.SyncTypes.WarehousesItems);
                            await DismissAllPopUps();
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("#ERROR ON# - " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod() + " - " + ex);
                        }
                    });
                    // Not awaited. Navigation errors are caught and logged inside
                    // CoreNavigationLogic.
                    NavigateToNewPage(warehouseSelector);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR ON# - " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod() + " - " + ex);
            }
        }

        /// <summary>
        /// The number of days after the last sync when the menu asks to sync again.
        /// </summary>
        public void GoToSelectDaysToSync()
        {
            // Each option pairs the day count with its label, so 15 becomes (15, "15 dia(s)").
            // Only the key is saved.
            var options = DaysToSyncOptions.Select(x => new KeyValuePair<int, string>(x, x + " dia(s)"));
            var daysSelector = new SearchListPopup<KeyValuePair<int, string>>(options, "Value", string.Empty, (ret) =>
            {
                Variables.Instance.SetPreference(Variables.PreferenceEnum.NumberDaysTillSync, ret.Key.ToString());
                // The count is saved as its number text. RemindDaysToSync is refreshed because it
                // only reads the preference.
                NotifyPropertyChanged(nameof(RemindDaysToSync));
            });
            NavigateToNewPage(daysSelector);
        }

        /// <summary>
        /// Empties the local store after asking, and returns to the login.
        /// </summary>
        public void ResetDB()
        {
            // The yes action empties the store, clears the remembered user id and logs out, which
            // resets the root to the login page.
            var yesButton = new ButtonOption("Ok")
            {
                ButtonText = "Sim",
                ButtonAction = async () =>
                {
                    await ClientManager.Instance.EmptyDb();
                    // The next sign-in is then a new user's, which syncs the user's data again.
                    Variables.Instance.SetPreference(Variables.PreferenceEnum.LastSessionSelectedUserId, "");
                    Session.Instance.LogOut();
                }
            };
            // A null action means answering no leaves the data untouched.
            var noButton = new ButtonOption("Ok")
            {
                ButtonText = "Não",
                ButtonAction = null
            };
            // Not awaited, so the method returns while the question is still showing.
            ShowPopUpQuestionMessage("Apagar todos os dados locais? As alterações por sincronizar serão perdidas.", false, StackOrientation.Horizontal, yesButton, noButton);
        }
    }
}
