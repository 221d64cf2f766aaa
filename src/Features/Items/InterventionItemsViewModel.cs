/*
 * Lets a user pick stock items from the warehouse saved in preferences and add them to an
 * intervention, or change the quantity of items already on it. The constructor stores the
 * intervention and starts loading that warehouse's stock. A successful load sets
 * LoadedWarehouseItems, which gates the add flow. Adding goes from a search popup to a quantity
 * popup and then to an API call. The detail list returned by that call replaces the intervention's
 * details, and the derived item list and count are then re-notified.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using DraraRel.Core;
using DraraRel.Core.Controls;
using DraraRel.Core.Helpers;
using DraraRel.Models;
using DraraRel.Services;
using Xamarin.Forms;

namespace DraraRel.Features.Items
{
    public class InterventionItemsViewModel : CoreViewModel
    {
        #region DATA
        /// <summary>
        /// Upper bound for the quantity selector. It is used when an item's stock is not positive,
        /// and always when changing an existing item.
        /// </summary>
        const int MaxItems = 9999;
        Models.Intervention _SelectedIntervention = new Models.Intervention();
        public Models.Intervention SelectedIntervention
        {
            get
            {
                return _SelectedIntervention;
            }
            set
            {
                _SelectedIntervention = value;
                NotifyPropertyChanged(nameof(SelectedIntervention));
            }
        }

        /// <summary>
        /// Recomputed on every read and filtered to quantities above zero, so a line changed down
        /// to zero drops out of this list. If reading the details throws, for example because
        /// Details is null, an empty list is returned instead.
        /// </summary>
        public List<ServiceOrderDetail> SelectedInterventionItems
        {
            get
            {
                try
                {
                    return SelectedIntervention.Details.Where(x => x.Quantity > 0).ToList();
                }
                catch (Exception ex)
                {
                    Console.WriteLine("#ERROR ON# - " + GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod() + " - " + ex);
                }
                return new List<ServiceOrderDetail>();
            }
        }

        /// <summary>
        /// Sums every line's quantity, zero lines included; for example, quantities 2, 0 and 0.5
        /// give 2.5. A null Details makes the whole chain null, so double.Parse throws and 0 is
        /// returned. A line with a null Quantity also throws on .Value and yields 0.
        /// </summary>
        public double SelectedInterventionItemsCount
        {
            get
            {
                try
                {
                    return double.Parse(SelectedIntervention.Details?.Sum(x => x.Quantity.Value).ToString());
                }
                catch
                {
                    return 0;
                }
            }
        }
        bool _LoadedWarehouseItems = false;
        public bool LoadedWarehouseItems
        {
            get
            {
                return _LoadedWarehouseItems;
            }
            set
            {
                _LoadedWarehouseItems = value;
                NotifyPropertyChanged(nameof(LoadedWarehouseItems));
            }
        }
        ObservableCollection<SimpleItemStock> _WarehouseAllItems = new ObservableCollection<SimpleItemStock>();
        public ObservableCollection<SimpleItemStock> WarehouseAllItems
        {
            get
            {
                return _WarehouseAllItems;
            }
            set
            {
                _WarehouseAllItems = value;
                NotifyPropertyChanged(nameof(WarehouseAllItems));
            }
        }
        #endregion

        #region INIT
        /// <summary>
        /// GetInitialData is async void and is not awaited, so construction returns before the
        /// stock has loaded. LoadedWarehouseItems stays false until the load succeeds.
        /// </summary>
        public InterventionItemsViewModel(Models.Intervention _selectedIntervention)
        {
            SelectedIntervention = _selectedIntervention;
            GetInitialData();
        }
        #endregion

        #region METHODS
        /// <summary>
        /// The busy message shown here is dismissed inside GetWarehouseItems, on both its success
        /// and failure paths.
        /// </summary>
        internal async void GetInitialData()
        {
            await ShowBusyMessage();
            await GetWarehouseItems();
        }

        #region WAREHOUSES

        /// <summary>
        /// A missing warehouse preference shows a toast and throws on purpose, so that the catch
        /// clears LoadedWarehouseItems. An unparsable id ends up in the same catch. A null API
        /// response leaves the previous list and flag untouched.
        /// </summary>
        async Task GetWarehouseItems()
        {
            try
            {
                ObservableCollection<SimpleItemStock> wharehouses = null;
                string _defaultWarehouseId = Variables.Instance.GetPreference(Variables.PreferenceEnum.CurrentSelectedWarehouseId);
                if (string.IsNullOrEmpty(_defaultWarehouseId))
                {
                    await ShowToast("Não existe armazém definido!");
                    throw new Exception();
                }
                wharehouses = await ClientManager.Instance.CurrentAPI.XdwebapiItemStockGetAsync(int.Parse(_defaultWarehouseId));
                if (wharehouses != null)
                {
                    WarehouseAllItems = wharehouses;
                    LoadedWarehouseItems = true;
                }
                await DismissAllPopUps();
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR# - GetWarehouseItems" + ex);
                LoadedWarehouseItems = false;
                await DismissAllPopUps();
            }
        }


        #endregion

        #region ADD ITEMS

        /// <summary>
        /// Refuses to open the search unless stock was loaded. Otherwise the user can only pick
        /// items from WarehouseAllItems.
        /// </summary>
        internal async void SelectNewItemToAddIntervention()
        {
            try
            {
                if (!LoadedWarehouseItems)
                {
                    await ShowMessage("Não existe armazém definido ou não foi possível obter items do armazém!", "Ok");
                    return;
                }
                SearchListPopup<SimpleItemStock> newPage = new SearchListPopup<SimpleItemStock>(WarehouseAllItems, "KeyIdAndNameAvaibility", string.Empty,
                    (ret) =>
                    {
                        {
                            // The item's available stock becomes the selector's maximum. For
                            // example, stock 5 gives a range of 1 to 5, while stock 0 or below
                            // falls back to MaxItems, giving 1 to 9999.
                            double _maxQuantity = double.Parse(ret.AvailableQuantity.Value.ToString());
                            _maxQuantity = _maxQuantity > 0 ? _maxQuantity : MaxItems;
                            OpenQuantitySelector(1, _maxQuantity, ret);
                        }
                    });
                NavigateToNewPage(newPage);
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR# - SelectNewItemToAddIntervention" + ex);
            }
        }

        /// <summary>
        /// The mode is chosen by which of newItemToAdd or alterExistingItemQ is non-null, with
        /// adding checked first. If both are null, no popup opens.
        /// </summary>
        internal async void OpenQuantitySelector(double currentQ,
            double maxQ = MaxItems,
            SimpleItemStock newItemToAdd = null,
            ServiceOrderDetail alterExistingItemQ = null)
        {
            try
            {
                // Defaults to limiting quantities to warehouse stock. This default still applies
                // if reading the preference throws.
                bool _limitPurchaseToWarehouseStock = true;
                try
                {
                    _limitPurchaseToWarehouseStock = Variables.Instance.GetPreferenceBool(Variables.PreferenceEnum.LimitAddMoreItemsThanCurrentWharehouseStock);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("#ERROR ON# - " + GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod() + " - " + ex);
                }
                if (newItemToAdd != null)
                {
                    // TO ADD
                    PopUpQuantitySelector CheckQuantityPage = new PopUpQuantitySelector(currentQ, maxQ, 0.01, true, _limitPurchaseToWarehouseStock, (newQuantity) =>
                    {
                        AddItemsToIntervention(newQuantity, newItemToAdd, null);
                    },
                        "Quantidade", "Em Stock", "Min");
                    NavigateToNewPage(CheckQuantityPage);
                }
                else if (alterExistingItemQ != null)
                {
                    // TO CHANGE
                    maxQ = MaxItems;
                    // maxQ was reset to MaxItems on the line above, so any maximum passed in by
                    // the caller is ignored when changing an existing item.
                    PopUpQuantitySelector CheckQuantityPage = new PopUpQuantitySelector(currentQ, maxQ, 0, true, _limitPurchaseToWarehouseStock, (newQuantity) =>
                    {
                        AddItemsToIntervention(newQuantity, null, alterExistingItemQ);
                    },
                        "Quantidade", "Em Stock", "Min");
                    NavigateToNewPage(CheckQuantityPage);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR# - OpenQuantitySelector" + ex);
            }
        }

        /// <summary>
        /// Sends a new item with its full quantity, or an existing item with only the difference
        /// from its current quantity. Either way, the details returned by the API replace the
        /// intervention's list.
        /// </summary>
        async void AddItemsToIntervention(double quantity = 0,
            SimpleItemStock newItemToAdd = null, ServiceOrderDetail alterExistingItemQ = null)
        {
            try
            {
                await ShowBusyMessage();
                if (newItemToAdd != null)
                {
                    InterventionItem _itemToAdd = new InterventionItem()
                    {
                        ItemKeyId = newItemToAdd.ItemKeyId,
                        Description = newItemToAdd.ItemDescription,
                        Quantity = quantity,
                    };

                    // The server is given the intervention's LocalId together with the item. Its
                    // reply becomes the entire Details list rather than being merged into the
                    // existing one.
                    var interventionUpdate = await ClientManager.Instance.CurrentAPI.XdwebapiInterventionItemAsync(SelectedIntervention.LocalId, _itemToAdd);
                    SelectedIntervention.Details = interventionUpdate;
                }
                else if (alterExistingItemQ != null)
                {
                    // An unchanged quantity makes no API call, though popups are still dismissed.
                    // For example, changing 3 to 5 sends +2, and changing 3 to 1 sends -2.
                    if (quantity != alterExistingItemQ.Quantity)
                    {
                        var interventionItemToChange = new InterventionItem()
                        {
                            ItemKeyId = alterExistingItemQ.ItemKeyId,
                            Description = alterExistingItemQ.Description,
                            Quantity = quantity - alterExistingItemQ.Quantity,
                        };

                        var interventionUpdate = await ClientManager.Instance.CurrentAPI.XdwebapiInterventionItemAsync(SelectedIntervention.LocalId, interventionItemToChange);
                        SelectedIntervention.Details = interventionUpdate;
                    }
                }
                // Both properties are computed from Details and have no backing fields, so they
                // must be re-notified after Details is replaced.
                NotifyPropertyChanged(nameof(SelectedInterventionItems));
                NotifyPropertyChanged(nameof(SelectedInterventionItemsCount));
                await DismissAllPopUps();
            }
            catch (Exception ex)
            {
                // On failure the user sees an error and Details keeps whatever value it had before
                // the call.
                await ShowMessage("Erro a adicionar/alterar item", "Ok");
                Console.WriteLine("#ERROR ON# - " + GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod() + " - " + ex);
            }
        }

        #endregion

        #endregion

    }


}
