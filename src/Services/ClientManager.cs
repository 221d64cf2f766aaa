/*
 * Keeps the app's local store in step with a remote service. It also manages the bearer token and
 * the server address that every remote call uses. The static `_token` and `_baseUrl` are loaded
 * from device storage and read by each new HTTP client. `SyncAllData` expands its requested kinds
 * into an ordered list and shows a progress popup. It then runs one private step per kind, and all
 * steps share one `CancellationTokenSource`. Each step is skipped once cancellation is requested,
 * and a failing step requests it itself, so the steps after it do nothing.
 */
using JWT.Algorithms;
using JWT.Builder;
using Matcha.Sync.Mobile;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using DraraRel.Core;
using DraraRel.Core.Controls;
using DraraRel.Core.Helpers;
using DraraRel.Core.Resx;
using DraraRel.Models;

namespace DraraRel.Services
{
    /// <summary>
    /// Only the `Instance` property can create it, because the constructor is private. Its fields
    /// are static, so the static `GetHttpClientForTalteTorAPI` can read the token without an
    /// instance.
    /// </summary>
    public class ClientManager
    {
        #region Singleton
        private static ClientManager _instance;
        /// <summary>
        /// The instance is created on first access, and its constructor loads `_token` and
        /// `_baseUrl` straight away.
        /// </summary>
        public static ClientManager Instance { get { return _instance ?? (_instance = new ClientManager()); } }
        #endregion

        #region Private Data
        /// <summary>
        /// Holds the bearer token that `GetHttpClientForTalteTorAPI` attaches to every client it
        /// builds. It is set by `LoadVariables`, and by `VerifyToken` after a refresh.
        /// </summary>
        private static string _token = string.Empty;
        /// <summary>
        /// Holds the server address for every `TalteTorAPI` built here. It stays empty while no
        /// current address is stored.
        /// </summary>
        private static string _baseUrl = string.Empty;
        #endregion

        #region Constructor(s)
        private ClientManager()
        {
            // Loading here means the first use of `Instance` already has the stored token and
            // address.
            LoadVariables();
        }
        #endregion

        #region Load Variables
        /// <summary>
        /// Copies the stored token and current address into the static fields.
        /// `TryLoginToClientAPI` calls it again after changing either value, so later clients see
        /// the new ones. If a read throws, the error is only logged and both fields keep the values
        /// they had.
        /// </summary>
        public void LoadVariables()
        {
            try
            {
                _token = Variables.Instance.GetSecureStorageValue(Variables.SecureStorageEnum.oauth_token);

                // The preference is read once to test it and once more to assign it. A null or
                // empty value leaves the address as an empty string.
                if (!string.IsNullOrEmpty(Variables.Instance.GetPreference(Variables.PreferenceEnum.ClientAPI_IPCurrent)))
                {
                    _baseUrl = Variables.Instance.GetPreference(Variables.PreferenceEnum.ClientAPI_IPCurrent);
                }
                else
                {
                    _baseUrl = string.Empty;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR# - " + ex);
            }
        }
        #endregion

        #region Client API's
        /// <summary>
        /// Always resolves to the local API in this code; `OnlineAPI` is only used directly.
        /// </summary>
        public ITalteTorAPI CurrentAPI
        {
            get
            {
                return this.LocalAPI;
            }
        }

        /// <summary>
        /// Hands out the shared `TalteTorLocal.Instance` rather than creating a new object.
        /// </summary>
        public TalteTorLocal LocalAPI
        {
            get
            {
                return TalteTorLocal.Instance;
            }
        }

        public TalteTorAPI OnlineAPI
        {
            get
            {
                // Each read of `OnlineAPI` builds a new API object with a new two-minute client.
                // Every remote call therefore uses the values of `_baseUrl` and `_token` at the
                // moment of that call.
                return new TalteTorAPI(_baseUrl, GetHttpClientForTalteTorAPI(secondsTimeout: 120));
            }
        }
        #endregion

        #region EmptyDB
        /// <summary>
        /// Clears the local database through the shared local API. It returns true when that call
        /// completes and false when it throws. It awaits nothing, so it runs synchronously.
        /// </summary>
        public async Task<bool> EmptyDb()
        {
            try
            {
                TalteTorLocal.Instance.EmptyDB();
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR ON# - " + this.GetType().Name + "." + MethodBase.GetCurrentMethod()?.ToString() + " - " + ex);
            }
            return false;
        }
        #endregion

        #region Syncronization Logic
        /// <summary>
        /// Values 0 to 8 each name one sync step. The last three are groups that `SyncAllData`
        /// expands into lists of steps.
        /// </summary>
        public enum SyncTypes
        {
            LicenceInfo = 0,
            Users = 1,
            Entities = 2,
            InterventionsTypes = 3,
            InterventionsStatus = 4,
            Warehouses = 5,
            WarehousesItems = 6,
            Interventions = 7,
            InterventionsFiles = 8,
            /// <summary>
            /// Expands to all nine steps. It wins over every other value passed with it.
            /// </summary>
            All = 9,
            /// <summary>
            /// Expands to the five steps that do not depend on a session user: licence, users,
            /// entities, warehouses and warehouse items.
            /// </summary>
            UserIndependent = 10,
            /// <summary>
            /// Expands to the four intervention steps: types, status, interventions and files. It
            /// is only honoured when neither `All` nor `UserIndependent` is present.
            /// </summary>
            UserDependent = 11
        }

        /// <summary>
        /// Runs the requested steps in the order given, after any group value has been expanded.
        /// One step failing does not throw here. It requests cancellation, so the steps after it
        /// return without work and this method returns false. Kinds passed in directly run as
        /// given, so a duplicate runs twice. With no arguments, nothing runs, the success toast is
        /// still shown and true is returned.
        /// </summary>
        public async Task<bool> SyncAllData(params SyncTypes[] dataToSync)
        {
            CancellationTokenSource _cancelTasks = new CancellationTokenSource();
            try
            {
                var api = LocalAPI;

                // The group checks are tested in order `All`, `UserIndependent`, `UserDependent`.
                // The first match replaces the whole array, so passing `Users` together with
                // `UserDependent` runs only the four intervention steps.
                if (dataToSync.Contains(SyncTypes.All) == true)
                {
                    dataToSync = new SyncTypes[] {
                                                SyncTypes.LicenceInfo,
                                                SyncTypes.Users,
                                                SyncTypes.Entities,
                                                SyncTypes.InterventionsTypes,
                                                SyncTypes.InterventionsStatus,
                                                SyncTypes.Warehouses,
                                                SyncTypes.WarehousesItems,
                                                SyncTypes.Interventions,
                                                SyncTypes.InterventionsFiles,
                                             };
                }
                else if (dataToSync.Contains(SyncTypes.UserIndependent) == true)
                {
                    // `Warehouses` stays ahead of `WarehousesItems`, so the items step reads a
                    // selected warehouse id that has just been checked against the server list.
                    dataToSync = new SyncTypes[] {
                                                SyncTypes.LicenceInfo,
                                                SyncTypes.Users,
                                                SyncTypes.Entities,
                                                SyncTypes.Warehouses,
                                                SyncTypes.WarehousesItems,
                                             };
                }
                else if (dataToSync.Contains(SyncTypes.UserDependent) == true)
                {
                    // `Interventions` comes before `InterventionsFiles`. Local changes and their
                    // files are pushed and the table reloaded before the file step reads the local
                    // interventions.
                    dataToSync = new SyncTypes[] {
                                                SyncTypes.InterventionsTypes,
                                                SyncTypes.InterventionsStatus,
                                                SyncTypes.Interventions,
                                                SyncTypes.InterventionsFiles,
                                             };
                }

                // These two counters feed the progress text. The third of nine steps shows as
                // "3/9", after the `Step` resource and a dash.
                var counterCurrentSyncIteration = 1;
                var counterTotalItemsSync = dataToSync.Count();

                // The popup gets the same cancellation source as the steps, so each step's cancel
                // and this loop's checks act on one shared flag.
                var popupSyncProgress = new PopUpSyncronizationPage(_cancelTasks);
                await CoreNavigationLogic.Instance.NavigateToNewPage(popupSyncProgress, forceModalOpen: false, insertInNavigationStackOnly: false);

                // The loop always walks the whole list. After a cancel, each remaining step
                // returns at once, while the counter still advances.
                foreach (var item in dataToSync)
                {
                    switch (item)
                    {
                        case SyncTypes.LicenceInfo:
                            await SyncLicenceInfo(_cancelTasks, popupSyncProgress, counterCurrentSyncIteration, counterTotalItemsSync);
                            break;

                        case SyncTypes.Users:
                            await SyncUsers(_cancelTasks, popupSyncProgress, counterCurrentSyncIteration, counterTotalItemsSync);
                            break;

                        case SyncTypes.Entities:
                            await SyncCostumers(_cancelTasks, popupSyncProgress, counterCurrentSyncIteration, counterTotalItemsSync);
                            break;

                        case SyncTypes.InterventionsTypes:
                            await SyncTypesInterventions(_cancelTasks, popupSyncProgress, counterCurrentSyncIteration, counterTotalItemsSync);
                            break;

                        case SyncTypes.InterventionsStatus:
                            await SyncStatusInterventions(_cancelTasks, popupSyncProgress, counterCurrentSyncIteration, counterTotalItemsSync);
                            break;

                        case SyncTypes.Warehouses:
                            await SyncWareHouses(_cancelTasks, popupSyncProgress, counterCurrentSyncIteration, counterTotalItemsSync);
                            break;

                        case SyncTypes.WarehousesItems:
                            await SyncCurrentWareHouseItems(_cancelTasks, popupSyncProgress, counterCurrentSyncIteration, counterTotalItemsSync);
                            break;

                        case SyncTypes.Interventions:
                            await SyncInterventions(_cancelTasks, popupSyncProgress, counterCurrentSyncIteration, counterTotalItemsSync);
                            break;

                        case SyncTypes.InterventionsFiles:
                            await SyncInterventionsFiles(_cancelTasks, popupSyncProgress, counterCurrentSyncIteration, counterTotalItemsSync);
                            break;
                    }

                    // The counter is incremented after each step, including steps that did no
                    // work, so the displayed index always matches the list position.
                    counterCurrentSyncIteration++;
                }

                // The toast and the last-sync preference are only written when no step requested
                // cancellation.
                if (!_cancelTasks.IsCancellationRequested)
                {
                    await CoreNavigationLogic.Instance.ShowToast("Sincronizado!");
                    // The "O" round-trip format stores the local time with its offset, so the
                    // value can be parsed back exactly.
                    Variables.Instance.SetPreference(Variables.PreferenceEnum.LastSyncTime, DateTime.Now.ToString("O"));
                }
                // A step that failed or was cancelled makes the result false, so callers can tell.
                return !_cancelTasks.IsCancellationRequested;

            }
            catch (Exception ex)
            {
                // This catch handles exceptions raised by this method itself, such as navigation.
                // The step methods catch their own errors.
                if (!_cancelTasks.IsCancellationRequested)
                {
                    await CoreNavigationLogic.Instance.ShowToast("Erro a sincronizar!");
                }
                // `forceAllPopup: true` closes the progress popup along with any others.
                await CoreNavigationLogic.Instance.DismissAllPopUps(forceAllPopup: true);
                Console.WriteLine("#ERROR# - " + ex?.ToString());
            }
            return false;
        }

        /// <summary>
        /// Downloads the licence information and stores it in the `LicenceInfo` table. All nine
        /// step methods follow the same pattern: return at once if cancelled, update the popup
        /// text, do the work, return true. On any exception they toast (unless already cancelled),
        /// cancel the shared source, dismiss popups, log and return false.
        /// </summary>
        private async Task<bool> SyncLicenceInfo(CancellationTokenSource _cancelTasks, PopUpSyncronizationPage popupSyncProgress, int counterCurrentSyncIteration, int counterTotalItemsSync)
        {
            try
            {
                // Checking the shared flag first lets a cancel from an earlier step turn this step
                // into a no-op that still returns true.
                if (!_cancelTasks.IsCancellationRequested)
                {
                    popupSyncProgress.Message = AppResources.Step + " - " + counterCurrentSyncIteration.ToString() + "/" + counterTotalItemsSync.ToString() + " (" + AppResources.InfoClient + ")";

                    // Unlike most calls in this file, this request is given the cancellation
                    // token, so a cancel can abort it while it is in flight.
                    var allRemoteData = await OnlineAPI.ApiLicenceInfoAsync(_cancelTasks.Token);

                    if (allRemoteData != null)
                    {
                        // Only a null result is guarded here, with no count check. Any non-null
                        // response clears the table and writes the new record through
                        // `InsertOrUpdate`.
                        MobileServiceClient.Instance.EmptyDB("LicenceInfo");
                        MobileServiceClient.Instance.GetSyncTable<LicenceInfo>().InsertOrUpdate(allRemoteData);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Only the first failing step shows an error toast. A later step that throws after
                // a cancel only logs.
                if (!_cancelTasks.IsCancellationRequested)
                {
                    await CoreNavigationLogic.Instance.ShowToast("Erro a sincronizar " + AppResources.InfoClient);
                }
                // Requesting cancellation is what stops the remaining steps and makes
                // `SyncAllData` return false.
                _cancelTasks.Cancel();
                await CoreNavigationLogic.Instance.DismissAllPopUps(forceAllPopup: true);
                Console.WriteLine("#ERROR ON# - " + this.GetType().Name + "." + MethodBase.GetCurrentMethod()?.ToString() + " - " + ex?.ToString());
            }
            return false;
        }

        /// <summary>
        /// Replaces the local user table with the server's user list.
        /// </summary>
        private async Task<bool> SyncUsers(CancellationTokenSource _cancelTasks, PopUpSyncronizationPage popupSyncProgress, int counterCurrentSyncIteration, int counterTotalItemsSync)
        {
            try
            {
                if (!_cancelTasks.IsCancellationRequested)
                {
                    popupSyncProgress.Message = AppResources.Step + " - " + counterCurrentSyncIteration.ToString() + "/" + counterTotalItemsSync.ToString() + " (" + AppResources.Users + ")";

                    var allRemoteData = await OnlineAPI.XdwebapiUserGetAsync(_cancelTasks.Token);

                    if (allRemoteData != null)
                    {
                        // An empty server list leaves the local users untouched instead of
                        // emptying the table.
                        if (allRemoteData.Count > 0)
                        {
                            MobileServiceClient.Instance.EmptyDB("UserBE");
                            MobileServiceClient.Instance.GetSyncTable<UserBE>().InitialInsert(allRemoteData);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                if (!_cancelTasks.IsCancellationRequested)
                {
                    await CoreNavigationLogic.Instance.ShowToast("Erro a sincronizar " + AppResources.Users);
                }
                _cancelTasks.Cancel();
                await CoreNavigationLogic.Instance.DismissAllPopUps(forceAllPopup: true);
                Console.WriteLine("#ERROR ON# - " + this.GetType().Name + "." + MethodBase.GetCurrentMethod()?.ToString() + " - " + ex?.ToString());
            }
            return false;
        }

        /// <summary>
        /// First pushes local entities not yet marked as synced, then replaces the local entity
        /// table with the full server list.
        /// </summary>
        private async Task<bool> SyncCostumers(CancellationTokenSource _cancelTasks, PopUpSyncronizationPage popupSyncProgress, int counterCurrentSyncIteration, int counterTotalItemsSync)
        {
            try
            {
                if (!_cancelTasks.IsCancellationRequested)
                {
                    popupSyncProgress.Message = AppResources.Step + " - " + counterCurrentSyncIteration.ToString() + "/" + counterTotalItemsSync.ToString() + " (" + AppResources.Costumers + ")";

                    // Unsynced local rows are sent before the table is cleared below. Otherwise
                    // local edits would be wiped without reaching the server.
                    var allDataNotSynced = (await LocalAPI.XdwebapiEntityGetAsync()).Where(x => !x.IsSynced);
                    if (allDataNotSynced != null && allDataNotSynced.Count() > 0)
                    {
                        //Local has data NOT sync
                        foreach (var item in allDataNotSynced)
                        {
                            // Each unsynced entity is sent by its `KeyId`, one request at a time.
                            // An exception on any of them ends the step before the local table is
                            // touched.
                            await OnlineAPI.XdwebapiEntityPutAsync(item.KeyId, item);
                        }
                    }

                    //Request ALL Items
                    var allRemoteData = await OnlineAPI.XdwebapiEntityGetAsync();

                    if (allRemoteData != null)
                    {
                        if (allRemoteData.Count > 0)
                        {
                            // The table is cleared only when the server returned at least one
                            // entity. An empty response keeps the current local data.
                            MobileServiceClient.Instance.EmptyDB("Entity");
                            MobileServiceClient.Instance.GetSyncTable<Entity>().InitialInsert(allRemoteData);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                if (!_cancelTasks.IsCancellationRequested)
                {
                    await CoreNavigationLogic.Instance.ShowToast("Erro a sincronizar " + AppResources.Costumers);
                }
                _cancelTasks.Cancel();
                await CoreNavigationLogic.Instance.DismissAllPopUps(forceAllPopup: true);
                Console.WriteLine("#ERROR ON# - " + this.GetType().Name + "." + MethodBase.GetCurrentMethod()?.ToString() + " - " + ex?.ToString());
            }
            return false;
        }

        /// <summary>
        /// Stores the intervention types as a single preference string instead of a database table.
        /// </summary>
        private async Task<bool> SyncTypesInterventions(CancellationTokenSource _cancelTasks, PopUpSyncronizationPage popupSyncProgress, int counterCurrentSyncIteration, int counterTotalItemsSync)
        {
            try
            {
                if (!_cancelTasks.IsCancellationRequested)
                {
                    popupSyncProgress.Message = AppResources.Step + " - " + counterCurrentSyncIteration.ToString() + "/" + counterTotalItemsSync.ToString() + " (" + AppResources.Interventions + " " + AppResources.Type + "s)";

                    var allRemoteData = await OnlineAPI.XdwebapiInterventionTypeAsync();

                    if (allRemoteData != null)
                    {
                        if (allRemoteData.Count > 0)
                        {
                            // Each element is turned into text with `ToString` and joined with
                            // ";", so a list of "A" and "B" is stored as "A;B". An empty list
                            // leaves the previous value.
                            Variables.Instance.SetPreference(Variables.PreferenceEnum.InterventionTypes, String.Join(";", allRemoteData));
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                if (!_cancelTasks.IsCancellationRequested)
                {
                    await CoreNavigationLogic.Instance.ShowToast("Erro a sincronizar " + AppResources.Interventions + " " + AppResources.Type);
                }
                _cancelTasks.Cancel();
                await CoreNavigationLogic.Instance.DismissAllPopUps(forceAllPopup: true);
                Console.WriteLine("#ERROR ON# - " + this.GetType().Name + "." + MethodBase.GetCurrentMethod()?.ToString() + " - " + ex?.ToString());
            }
            return false;
        }

        /// <summary>
        /// Stores the intervention statuses as a single preference string, in the same ";"-joined
        /// form as the types step.
        /// </summary>
        private async Task<bool> SyncStatusInterventions(CancellationTokenSource _cancelTasks, PopUpSyncronizationPage popupSyncProgress, int counterCurrentSyncIteration, int counterTotalItemsSync)
        {
            try
            {
                if (!_cancelTasks.IsCancellationRequested)
                {
                    popupSyncProgress.Message = AppResources.Step + " - " + counterCurrentSyncIteration.ToString() + "/" + counterTotalItemsSync.ToString() + " (" + AppResources.Interventions + " " + AppResources.Status + "s)";

                    var allRemoteData = await OnlineAPI.XdwebapiInterventionStatusAsync();

                    if (allRemoteData != null)
                    {
                        if (allRemoteData.Count > 0)
                        {
                            // With the values "Open" and "Closed", the stored string is
                            // "Open;Closed". An empty server list keeps the old preference.
                            Variables.Instance.SetPreference(Variables.PreferenceEnum.InterventionStatus, String.Join(";", allRemoteData));
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                if (!_cancelTasks.IsCancellationRequested)
                {
                    await CoreNavigationLogic.Instance.ShowToast("Erro a sincronizar " + AppResources.Interventions + " " + AppResources.Status);
                }
                _cancelTasks.Cancel();
                await CoreNavigationLogic.Instance.DismissAllPopUps(forceAllPopup: true);
                Console.WriteLine("#ERROR ON# - " + this.GetType().Name + "." + MethodBase.GetCurrentMethod()?.ToString() + " - " + ex?.ToString());
            }
            return false;
        }

        /// <summary>
        /// Replaces the warehouse table and makes sure the selected warehouse id still names a
        /// warehouse the server returned.
        /// </summary>
        private async Task<bool> SyncWareHouses(CancellationTokenSource _cancelTasks, PopUpSyncronizationPage popupSyncProgress, int counterCurrentSyncIteration, int counterTotalItemsSync)
        {
            try
            {
                if (!_cancelTasks.IsCancellationRequested)
                {
                    popupSyncProgress.Message = AppResources.Step + " - " + counterCurrentSyncIteration.ToString() + "/" + counterTotalItemsSync.ToString() + " (" + AppResources.Warehouse + ")";

                    var allRemoteData = await OnlineAPI.XdwebapiWarehouseGetAsync();

                    if (allRemoteData != null)
                    {
                        if (allRemoteData.Count > 0)
                        {
                            MobileServiceClient.Instance.EmptyDB("WarehouseBE");
                            MobileServiceClient.Instance.GetSyncTable<WarehouseBE>().InitialInsert(allRemoteData);

                            // The stored id is compared as text against each warehouse's numeric
                            // `Id` turned into a string.
                            var currentSelectedWareId = Variables.Instance.GetPreference(Variables.PreferenceEnum.CurrentSelectedWarehouseId);

                            // When the stored id is empty or no longer on the server list, the
                            // first warehouse becomes the selection. For example, a stored "7"
                            // against server ids 3 and 5 becomes "3", together with that
                            // warehouse's description.
                            if (string.IsNullOrEmpty(currentSelectedWareId) || !allRemoteData.Any(x => x.Id.HasValue && x.Id.Value.ToString() == currentSelectedWareId))
                            {
                                // If the first warehouse has no `Id`, `.Value` throws and the step
                                // fails through its catch block.
                                Variables.Instance.SetPreference(Variables.PreferenceEnum.CurrentSelectedWarehouseId, allRemoteData[0].Id.Value.ToString());
                                Variables.Instance.SetPreference(Variables.PreferenceEnum.CurrentSelectedWarehouseDescription, allRemoteData[0].Description);
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                if (!_cancelTasks.IsCancellationRequested)
                {
                    await CoreNavigationLogic.Instance.ShowToast("Erro a sincronizar " + AppResources.Warehouse);
                }
                _cancelTasks.Cancel();
                await CoreNavigationLogic.Instance.DismissAllPopUps(forceAllPopup: true);
                Console.WriteLine("#ERROR ON# - " + this.GetType().Name + "." + MethodBase.GetCurrentMethod()?.ToString() + " - " + ex?.ToString());
            }
            return false;
        }

        /// <summary>
        /// Replaces the local stock table with the items of the selected warehouse only.
        /// </summary>
        private async Task<bool> SyncCurrentWareHouseItems(CancellationTokenSource _cancelTasks, PopUpSyncronizationPage popupSyncProgress, int counterCurrentSyncIteration, int counterTotalItemsSync)
        {
            try
            {
                if (!_cancelTasks.IsCancellationRequested)
                {
                    popupSyncProgress.Message = AppResources.Step + " - " + counterCurrentSyncIteration.ToString() + "/" + counterTotalItemsSync.ToString() + " (" + AppResources.Items + " " + AppResources.Warehouse + ")";

                    // With no selected warehouse, the step does nothing and still counts as a
                    // success.
                    var currentSelectedWareId = Variables.Instance.GetPreference(Variables.PreferenceEnum.CurrentSelectedWarehouseId);

                    if (!string.IsNullOrEmpty(currentSelectedWareId))
                    {
                        // `int.Parse` throws on a non-numeric stored id, which fails the step.
                        var allRemoteData = await OnlineAPI.XdwebapiItemStockGetAsync(int.Parse(currentSelectedWareId));

                        if (allRemoteData != null)
                        {
                            if (allRemoteData.Count > 0)
                            {
                                MobileServiceClient.Instance.EmptyDB("SimpleItemStock");
                                MobileServiceClient.Instance.GetSyncTable<SimpleItemStock>().InitialInsert(allRemoteData);
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                if (!_cancelTasks.IsCancellationRequested)
                {
                    await CoreNavigationLogic.Instance.ShowToast("Erro a sincronizar " + AppResources.Items + " " + AppResources.Warehouse);
                }
                _cancelTasks.Cancel();
                await CoreNavigationLogic.Instance.DismissAllPopUps(forceAllPopup: true);
                Console.WriteLine("#ERROR ON# - " + this.GetType().Name + "." + MethodBase.GetCurrentMethod()?.ToString() + " - " + ex?.ToString());
            }
            return false;
        }

        /// <summary>
        /// Runs in two phases. It first pushes every local intervention not marked synced: new,
        /// deleted or edited. It then replaces the local `Intervention` table with the server's
        /// list. Any exception during the push ends the step before the table is replaced, so
        /// unsent local rows stay on the device.
        /// </summary>
        private async Task<bool> SyncInterventions(CancellationTokenSource _cancelTasks, PopUpSyncronizationPage popupSyncProgress, int counterCurrentSyncIteration, int counterTotalItemsSync)
        {
            try
            {
                if (!_cancelTasks.IsCancellationRequested)
                {
                    popupSyncProgress.Message = AppResources.Step + " - " + counterCurrentSyncIteration.ToString() + "/" + counterTotalItemsSync.ToString() + " (" + AppResources.Interventions + ")";

                    //First Sync all local data (not synced)
                    var allLocalData = await LocalAPI.XdwebapiInterventionGetAsync();
                    // Intervention rows are read from the local store, and only those marked as
                    // not synced go on to the push phase.
                    var allLocalDataNotSynced = allLocalData.Where(x => x.IsSynced == false);

                    // The unsynced files are only loaded when there is at least one intervention
                    // to push.
                    if (allLocalDataNotSynced != null && allLocalDataNotSynced.Count() > 0)
                    {

                        //Local has data NOT sync
                        var allLocalInterventionsFiles = await LocalAPI.XdwebapiInterventionFileGetAsync(default(Guid));
                        // The file query is called with an empty Guid. Its results are narrowed to
                        // unsynced files here, and `ExtraOperationsOnInterventionsSync` matches
                        // them to each intervention by local id.
                        var allLocalInterventionsFilesNotSynced = allLocalInterventionsFiles.Where(x => x.IsSynced == false);

                        // Each unsynced intervention falls into one of three cases. No server `Id`
                        // and not deleted means new. Deleted means remove it on the server if it
                        // has ever been there. Anything else is an edit to an existing record.
                        foreach (var itemNotSynced in allLocalDataNotSynced)
                        {
                            // A new intervention has no server `Id` yet. Its details, hours log
                            // and files are sent afterwards against the `Guid` the server returns.
                            if (!itemNotSynced.Id.HasValue && !itemNotSynced.IsDeleted)
                            {
                                //Exclude Details 
                                var intervDetailsItemsTmp = itemNotSynced.Details;
                                // Details are removed before the POST and put back right after it,
                                // so they are not in the POST body. They are sent one by one in
                                // the post-sync operation.
                                itemNotSynced.Details = new ObservableCollection<ServiceOrderDetail>();

                                //Post new Intervention
                                var syncedItem = await OnlineAPI.XdwebapiInterventionPostAsync(itemNotSynced);

                                //Assign new details to db item
                                itemNotSynced.Details = intervDetailsItemsTmp;

                                //Extra routines after Intervention sync
                                await ExtraOperationsOnInterventionsSync(ExtraOperationInterventionOrder.PosSyncOperationNewIntervention, itemNotSynced, syncedItem, allLocalInterventionsFilesNotSynced);
                            }
                            else if (itemNotSynced.IsDeleted)
                            {
                                // A deleted intervention without an `Id` never reached the server,
                                // so nothing is sent for it.
                                if (itemNotSynced.Id.HasValue)
                                {
                                    //Deleted Local Data
                                    await OnlineAPI.XdwebapiInterventionDeleteAsync(itemNotSynced.Guid.Value.ToString());
                                }
                            }
                            else
                            {
                                //Extra routines before Intervention sync
                                await ExtraOperationsOnInterventionsSync(ExtraOperationInterventionOrder.PreSyncOperationExistingIntervention, itemNotSynced, null, allLocalInterventionsFilesNotSynced);

                                // For an existing record, the details are sent first, in the
                                // pre-sync operation. The intervention itself is then updated by
                                // its `Guid`, and its files are sent after that.
                                var syncedItem = await OnlineAPI.XdwebapiInterventionPutAsync(itemNotSynced.Guid.Value.ToString(), itemNotSynced);

                                //Extra routines after Intervention sync
                                await ExtraOperationsOnInterventionsSync(ExtraOperationInterventionOrder.PosSyncOperationExistingIntervention, itemNotSynced, syncedItem, allLocalInterventionsFilesNotSynced);
                            }
                        }
                    }

                    //Request  ALL Items
                    ObservableCollection<Intervention> allRemoteData = new ObservableCollection<Intervention>();
                    // When a session user is stored, only that user's interventions are
                    // downloaded. Otherwise all of them are.
                    var selectedUserId = Variables.Instance.GetPreference(Variables.PreferenceEnum.LastSessionSelectedUserId);
                    if (!string.IsNullOrEmpty(selectedUserId))
                    {
                        // The stored user id must be numeric. `int.Parse` throws otherwise, which
                        // fails the step before the local table is replaced.
                        allRemoteData = await OnlineAPI.XdwebapiInterventionFilterAsync(int.Parse(selectedUserId));
                    }
                    else
                    {
                        allRemoteData = await OnlineAPI.XdwebapiInterventionGetAsync();
                    }

                    if (allRemoteData != null)
                    {
                        // An empty server list leaves the local interventions as they are,
                        // including rows just pushed.
                        if (allRemoteData.Count > 0)
                        {
                            MobileServiceClient.Instance.EmptyDB("Intervention");
                            MobileServiceClient.Instance.GetSyncTable<Intervention>().InitialInsert(allRemoteData);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                if (!_cancelTasks.IsCancellationRequested)
                {
                    await CoreNavigationLogic.Instance.ShowToast("Erro a sincronizar " + AppResources.Interventions);
                }
                _cancelTasks.Cancel();
                await CoreNavigationLogic.Instance.DismissAllPopUps(forceAllPopup: true);
                Console.WriteLine("#ERROR ON# - " + this.GetType().Name + "." + MethodBase.GetCurrentMethod()?.ToString() + " - " + ex?.ToString());
            }
            return false;
        }

        /// <summary>
        /// Downloads the file list and the content of each file for every non-deleted local
        /// intervention, then rebuilds the local file table. This step runs after interventions in
        /// the `All` and `UserDependent` lists, so it works from the freshly reloaded
        /// interventions.
        /// </summary>
        private async Task<bool> SyncInterventionsFiles(CancellationTokenSource _cancelTasks, PopUpSyncronizationPage popupSyncProgress, int counterCurrentSyncIteration, int counterTotalItemsSync)
        {
            try
            {
                if (!_cancelTasks.IsCancellationRequested)
                {
                    popupSyncProgress.Message = AppResources.Step + " - " + counterCurrentSyncIteration.ToString() + "/" + counterTotalItemsSync.ToString() + " (" + AppResources.Files + " " + AppResources.Interventions + ")";


                    // Local files are replaced only once every download has succeeded. If a
                    // request fails midway, the table keeps the files it had.
                    var allServerFiles = new List<DigitalArchive>();
                    // Local interventions marked deleted are skipped, so their files are not
                    // downloaded.
                    var allInterventions = (await LocalAPI.XdwebapiInterventionGetAsync()).Where(x => x.IsDeleted == false);

                    foreach (var currentInter in allInterventions)
                    {
                        // An intervention without a `Guid` makes `.Value` throw, which fails the
                        // whole step.
                        var serverData = await OnlineAPI.XdwebapiInterventionFileGetAsync(currentInter.Guid.Value);
                        if (serverData != null)
                        {
                            if (serverData.Count > 0)
                            {
                                // `Select` is used to set `InterventionLocalId` on each file, and
                                // `ToList` runs it at once. Each file is then linked to the
                                // intervention's local id rather than only its server `Guid`.
                                var finalList = serverData.Select(c => { c.InterventionLocalId = currentInter.LocalId; return c; }).ToList();

                                foreach (var item in finalList)
                                {
                                    // There is one extra request per file. For example, three
                                    // interventions with two files each make three list requests
                                    // and six content requests.
                                    var contentString = await OnlineAPI.XdwebapiInterventionFileGetAsync(currentInter.Guid.Value, item.Guid.Value);
                                    item.ContentStringRepresentation = contentString;
                                }

                                allServerFiles.AddRange(finalList);
                            }
                        }
                    }
                    // The table is cleared and refilled even when no files were found, so an empty
                    // result leaves the table empty.
                    MobileServiceClient.Instance.EmptyDB("DigitalArchive");
                    MobileServiceClient.Instance.GetSyncTable<DigitalArchive>().InitialInsert(allServerFiles);
                }
                return true;
            }
            catch (Exception ex)
            {
                if (!_cancelTasks.IsCancellationRequested)
                {
                    await CoreNavigationLogic.Instance.ShowToast("Erro a sincronizar " + AppResources.Files + " " + AppResources.Interventions);
                }
                _cancelTasks.Cancel();
                await CoreNavigationLogic.Instance.DismissAllPopUps(forceAllPopup: true);
                Console.WriteLine("#ERROR ON# - " + this.GetType().Name + "." + MethodBase.GetCurrentMethod()?.ToString() + " - " + ex?.ToString());
            }
            return false;
        }

        /// <summary>
        /// Sends the parts of an intervention that its own POST or PUT does not carry: changed
        /// details, the hours log and unsynced files. `order` picks which of these run, and
        /// `syncedItem` is the server's response, which is null before the main request.
        /// </summary>
        private async Task ExtraOperationsOnInterventionsSync(ExtraOperationInterventionOrder order, Intervention itemNotSynced, Intervention syncedItem, IEnumerable<DigitalArchive> allLocalInterventionsFiles)
        {
            try
            {
                // Details are sent before the PUT of an existing record, or after the POST of a
                // new one, once the server `Guid` is known.
                if (order == ExtraOperationInterventionOrder.PreSyncOperationExistingIntervention || order == ExtraOperationInterventionOrder.PosSyncOperationNewIntervention)
                {
                    //Save details !!!
                    if (itemNotSynced.Details != null)
                    {
                        // Only details not marked synced are sent. If every detail is synced,
                        // nothing is sent and the details stay as they are.
                        if (itemNotSynced.Details.Any(x => x.IsSynced == false))
                        {
                            ObservableCollection<ServiceOrderDetail> allItemsdetails = new ObservableCollection<ServiceOrderDetail>();

                            foreach (var item in itemNotSynced.Details.Where(x => x.IsSynced == false))
                            {
                                // Only the change in quantity is sent. A detail with quantity 5
                                // and original quantity 3 is sent with a quantity of 2.
                                InterventionItem newItem = new InterventionItem()
                                {
                                    ItemKeyId = item.ItemKeyId,
                                    Description = item.Description,
                                    Quantity = item.Quantity - item.OriginalQuantity
                                };

                                // An existing record is addressed by its own `Guid`, and a new one
                                // by the `Guid` of the server response. Each call replaces
                                // `allItemsdetails`, so only the response to the last detail sent
                                // is kept.
                                allItemsdetails = await OnlineAPI.XdwebapiInterventionItemAsync(itemNotSynced.Id.HasValue ? itemNotSynced.Guid.Value.ToString() : syncedItem.Guid.Value.ToString(), newItem);
                            }

                            // The local intervention's details are replaced by the server's
                            // returned list. In the existing-record case, the PUT that follows
                            // sends this list.
                            itemNotSynced.Details = allItemsdetails;
                            if (syncedItem != null)
                            {
                                syncedItem.Details = allItemsdetails;
                            }
                        }
                    }
                }

                // Hours logs and files are handled after the main request, once the server `Guid`
                // is available.
                if (order == ExtraOperationInterventionOrder.PosSyncOperationExistingIntervention || order == ExtraOperationInterventionOrder.PosSyncOperationNewIntervention)
                {

                    //Save Hours Log !!
                    if (!itemNotSynced.Id.HasValue)
                    {
                        // The hours log is only sent for a new intervention that received a server
                        // response. For existing records, it travels in the PUT body.
                        if (syncedItem != null)
                        {
                            if (itemNotSynced.HoursLog != null)
                            {
                                if (itemNotSynced.HoursLog.Count > 0)
                                {
                                    // The `Select` is lazy. The assignment of `InterventionGuid`
                                    // runs when the collection below enumerates it, and it also
                                    // changes the local log objects.
                                    var hoursLogItemsTmp = itemNotSynced.HoursLog.Select(c => { c.InterventionGuid = syncedItem.Guid; return c; });
                                    syncedItem.HoursLog = new ObservableCollection<InterventionHoursLog>(hoursLogItemsTmp);
                                    // A second PUT is needed because the POST created the
                                    // intervention before its log entries had the server `Guid`.
                                    await OnlineAPI.XdwebapiInterventionPutAsync(syncedItem.Guid.Value.ToString(), syncedItem);
                                }
                            }
                        }
                    }


                    //Save Files !!!
                    var files = allLocalInterventionsFiles.Where(x => x.InterventionLocalId == itemNotSynced.LocalId);
                    // Files are matched to this intervention by `InterventionLocalId` against
                    // `LocalId`, which holds even for a record that had no server id when the file
                    // was added.
                    if (files != null && files.Count() > 0)
                    {
                        if (syncedItem != null)
                        {
                            //Post Files
                            foreach (var item in files)
                            {
                                // Each file is sent as a stream of its bytes, named from its name
                                // plus its extension, for example "report" and ".pdf" giving
                                // "report.pdf".
                                FileParameter newItem = new FileParameter(Utils.ByteArrayToStream(item.Content), item.Name + item.Extension);
                                await OnlineAPI.XdwebapiInterventionFilePostAsync(syncedItem.Guid.Value.ToString(), newItem);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure here is logged and passed on, so the interventions step fails and
                // cancels the sync before the local table holding the unsent data is replaced.
                Console.WriteLine("#ERROR ON# - " + this.GetType().Name + "." + MethodBase.GetCurrentMethod()?.ToString() + " - " + ex?.ToString());
                // Rethrowing with `throw;` keeps the original stack trace for the catch block in
                // `SyncInterventions`.
                throw;
            }
        }
        #endregion

        #region REST interface
        /// <summary>
        /// Names the moment the extra operations run, relative to the main request for a new or
        /// existing intervention. `ExtraOperationsOnInterventionsSync` branches on these values.
        /// </summary>
        public enum ExtraOperationInterventionOrder
        {
            PreSyncOperationNewIntervention,
            PosSyncOperationNewIntervention,
            PreSyncOperationExistingIntervention,
            PosSyncOperationExistingIntervention
        }

        /// <summary>
        /// Refreshes the stored token when its `exp` time has passed, logging in again with the
        /// stored credentials. The new token is set on the given client, saved to secure storage
        /// and copied into `_token`. Every path returns an empty string. An empty stored token
        /// means nothing is checked or changed.
        /// </summary>
        public async Task<string> VerifyToken(HttpClient _httpClient)
        {
            // The token is re-read from secure storage, so a token saved elsewhere since the last
            // load is used.
            _token = Variables.Instance.GetSecureStorageValue(Variables.SecureStorageEnum.oauth_token);

            if (!String.IsNullOrEmpty(_token))
            {
                // The token is decoded only to read exp, so its signature is not checked.
                var decodedToken = JwtBuilder.Create()
                                                .WithAlgorithm(new HMACSHA256Algorithm())
                                                .DoNotVerifySignature()
                                                .Decode<JwtToken>(_token);

                if (decodedToken != null)
                {
                    // `exp` is seconds since the Unix epoch. It is turned into local time so it
                    // can be compared with `DateTime.Now`.
                    DateTimeOffset decodeTimeStampDateExpire = DateTimeOffset.FromUnixTimeSeconds(decodedToken.exp);
                    DateTime decodedDateExpire = decodeTimeStampDateExpire.LocalDateTime;

                    // The refresh only happens once the expiry time is strictly in the past. A
                    // token still valid by one second is left alone.
                    if (decodedDateExpire.Ticks < DateTime.Now.Ticks)
                    {
                        var username = Variables.Instance.GetSecureStorageValue(Variables.SecureStorageEnum.smartConnectUsername);
                        var password = Variables.Instance.GetSecureStorageValue(Variables.SecureStorageEnum.smartConnectPassword);

                        // This login client gets a 10-second timeout. Because `_token` still holds
                        // the expired token, the client also carries it as its bearer header.
                        var api = new TalteTorAPI(_baseUrl, GetHttpClientForTalteTorAPI(10));
                        var response = await api.JwtTokenAsync(new Login() { Username = username, Password = password });

                        // The new token goes on the caller's client and into secure storage, so
                        // later clients from GetHttpClientForTalteTorAPI pick it up through
                        // _token.
                        _httpClient.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", response);
                        // Storing the token here as well keeps the next `LoadVariables` from
                        // bringing back the expired value.
                        Variables.Instance.SetSecureStorageValue(Variables.SecureStorageEnum.oauth_token, response);
                        _token = response;
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Tries each address in a ";"-separated list until one accepts the stored credentials, and
        /// returns that address. With "a;b", "a" is tried first and "b" only if "a" throws or
        /// returns an empty token. If none succeeds, it returns an empty string.
        /// </summary>
        public async Task<string> TryLoginToClientAPI(string iplist)
        {
            try
            {
                // A null list makes `Split` throw. The outer catch then clears the current address
                // and returns an empty string.
                foreach (var ip in iplist.Split(';'))
                {
                    try
                    {
                        //Set IP
                        Variables.Instance.SetPreference(Variables.PreferenceEnum.ClientAPI_IPCurrent, ip);
                        // Each attempt writes the address to preferences and reloads it, so
                        // `_baseUrl` points at the address under test.
                        LoadVariables();

                        var username = Variables.Instance.GetSecureStorageValue(Variables.SecureStorageEnum.smartConnectUsername);
                        var password = Variables.Instance.GetSecureStorageValue(Variables.SecureStorageEnum.smartConnectPassword);
                        var api = new TalteTorAPI(_baseUrl, GetHttpClientForTalteTorAPI(10));
                        var response = await api.JwtTokenAsync(new Login() { Username = username, Password = password });
                        // An empty token moves on to the next address without a toast. Only an
                        // exception shows the "(Sem ligação)" message.
                        if (!string.IsNullOrEmpty(response))
                        {
                            Variables.Instance.SetSecureStorageValue(Variables.SecureStorageEnum.oauth_token, response);
                            LoadVariables();

                            return ip;
                        }
                    }
                    catch (Exception)
                    {
                        // A failed address is reported and skipped. The stored current address is
                        // not reset here, so after a full failed pass it keeps the last address
                        // tried.
                        await CoreNavigationLogic.Instance.ShowToast(ip + " (Sem ligação)");
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR# - " + ex);
                // Only the outer catch clears the stored current address.
                Variables.Instance.SetPreference(Variables.PreferenceEnum.ClientAPI_IPCurrent, String.Empty);
                return string.Empty;
            }
            return string.Empty;
        }

        /// <summary>
        /// Builds a new client on each call, with the given timeout in seconds. The bearer header
        /// is taken from the static `_token` at that moment.
        /// </summary>
        public static HttpClient GetHttpClientForTalteTorAPI(int secondsTimeout = 120)
        {
            HttpClient httpClient = new HttpClient(new HttpClientHandler());
            // The value is whole seconds, so the default of 120 gives a two-minute timeout.
            httpClient.Timeout = new TimeSpan(0, 0, secondsTimeout);

            // With no token loaded, the client is sent without an `Authorization` header, as the
            // login requests expect.
            if (!String.IsNullOrEmpty(_token))
            {
                httpClient.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", _token);
            }

            return httpClient;
        }
        #endregion
    }
}
