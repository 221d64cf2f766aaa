/*
 * Builds the side menu's fixed list of entries and reacts when the user picks one: it opens the
 * matching page, starts a new intervention, or asks for confirmation before logging out.
 * ListView_ItemSelected is driven by the list's selection event and compares the chosen item's
 * MenuItemTypeDef against each menu type in turn. Load, after the base load, adds a stored day
 * count to the stored last sync time and compares the result with the current time; when it is
 * due, it offers a sync prompt whose confirm button calls SyncNowTapped. NavigateToNewPage,
 * ShowPopUpQuestionMessage and DismissAllPopUps are inherited from CoreViewModel.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Threading.Tasks;
using DraraRel.Core;
using DraraRel.Core.Helpers;
using DraraRel.Core.Resx;
using DraraRel.Core.Style;
using DraraRel.Features.Calendar;
using DraraRel.Features.Costumer;
using DraraRel.Features.InterventionClientsMap;
using DraraRel.Features.Intervention;
using DraraRel.Features.Configuration;
using DraraRel.Services;
using Xamarin.Forms;

namespace DraraRel.Features.MainMenu
{
    public class MainMenuMasterViewModel : CoreViewModel
    {

        /// <summary>
        /// The entries keep the order built in the constructor, but selection handling matches on
        /// MenuItemTypeDef rather than on position.
        /// </summary>
        public ObservableCollection<MainMenuMasterMenuItem> MenuItems { get; set; }

        public MainMenuMasterViewModel()
        {
            // Only the new intervention, map and logout entries set BottomSeparatorVisible to
            // false; the rest keep the item's own default.
            MenuItems = new ObservableCollection<MainMenuMasterMenuItem>(new[]
            {
                new MainMenuMasterMenuItem()
                {
                    MenuItemTypeDef = MenuItemType.NewIntervention,
                    Title = AppResources.NewIntervention,
                    Icon = StyleKit.Images.Newintervention,
                    BottomSeparatorVisible = false,
                },
                new MainMenuMasterMenuItem()
                {
                    MenuItemTypeDef = MenuItemType.Interventions,
                    Title = AppResources.InterventionsList,
                    Icon = StyleKit.Images.Intervention
                },
                new MainMenuMasterMenuItem()
                {
                    MenuItemTypeDef = MenuItemType.Calendar,
                    Title = AppResources.Calendar,
                    Icon = StyleKit.Images.CalendarInteventionMenu
                },
                new MainMenuMasterMenuItem()
                {
                    MenuItemTypeDef = MenuItemType.Map,
                    Title = AppResources.Map,
                    Icon = StyleKit.Images.MapInterventionMenu,
                    BottomSeparatorVisible = false,
                },
                new MainMenuMasterMenuItem()
                {
                    MenuItemTypeDef = MenuItemType.Costumer,
                    Title = AppResources.Costumers,
                    Icon = StyleKit.Images.CostumerMenu
                },
                new MainMenuMasterMenuItem()
                {
                    MenuItemTypeDef = MenuItemType.Configurations,
                    Title = AppResources.Configurations,
                    Icon = StyleKit.Images.Confs
                },
                new MainMenuMasterMenuItem()
                {
                    MenuItemTypeDef = MenuItemType.Logout,
                    Title = AppResources.LogOut,
                    Icon = StyleKit.Images.Logout,
                    BottomSeparatorVisible = false,
                },
            });
        }

        /// <summary>
        /// Each menu type has its own independent if check, and an item carries one
        /// MenuItemTypeDef, so one branch runs per selection. Errors from any branch are caught and
        /// written to the console rather than reaching the event source.
        /// </summary>
        internal async void ListView_ItemSelected(MainMenuMasterPage mainMenuMasterPage, object sender, SelectedItemChangedEventArgs e)
        {
            try
            {
                MainMenuMasterMenuItem item;
                try
                {
                    item = e.SelectedItem as MainMenuMasterMenuItem;

                    // Clearing the list's selection below raises this event again with a null
                    // SelectedItem, and that second call stops here.
                    if (item == null) { return; }

                    ((ListView)sender).SelectedItem = null;
                    MasterDetailPage masterPage = Application.Current.MainPage as MasterDetailPage;
                    // The drawer is closed only when the chosen item asks for it through
                    // HideMenuOnClick; navigation then proceeds either way.
                    if (item.HideMenuOnClick)
                    {
                        masterPage.IsPresented = false;
                    }

                    if (item.MenuItemTypeDef == MenuItemType.NewIntervention)
                    {
                        var interventionViewModel = new InterventionViewModel();

                        // New intervention does not go through NavigateToNewPage; opening the edit
                        // page is left to InterventionViewModel.
                        interventionViewModel.GoToEditInterventionPage();
                    }

                    if (item.MenuItemTypeDef == MenuItemType.Interventions)
                    {
                        var interventionViewModel = new InterventionViewModel(true);

                        NavigateToNewPage(new InterventionMainListPage(interventionViewModel));
                    }

                    if (item.MenuItemTypeDef == MenuItemType.Costumer)
                    {
                        var costumerViewModel = new CostumerViewModel();

                        NavigateToNewPage(new CostumerMainListPage(costumerViewModel));
                    }

                    if (item.MenuItemTypeDef == MenuItemType.Map)
                    {
                        var interventionClientMapViewModel = new InterventionClientsMapViewModel();
                        NavigateToNewPage(new InterventionClientsMapPage(interventionClientMapViewModel));
                    }

                    if (item.MenuItemTypeDef == MenuItemType.Calendar)
                    {
                        var calendarViewModel = new CalendarViewModel();

                        NavigateToNewPage(new CalendarPage(calendarViewModel));
                    }

                    if (item.MenuItemTypeDef == MenuItemType.Configurations)
                    {
                        var cnfsViewModel = new ConfigurationViewModel();

                        NavigateToNewPage(new ConfigurationPage(cnfsViewModel));
                    }

                    if (item.MenuItemTypeDef == MenuItemType.Logout)
                    {
                        // Logout is not immediate: Session.Instance.LogOut runs only from the Ok
                        // button of the confirmation popup, and the Cancel button carries no
                        // action.
                        ButtonOption okBtnLogOut = new ButtonOption("Ok")
                        {
                            ButtonText = "Ok",
                            ButtonAction = () => { Session.Instance.LogOut(); }
                        };

                        ButtonOption cancelbt = new ButtonOption("Ok")
                        {
                            ButtonText = "Cancel",
                            ButtonAction = null
                        };

                        try
                        {
                            ShowPopUpQuestionMessage("Deseja realmente sair?", false, StackOrientation.Horizontal, okBtnLogOut, cancelbt);
                        }
                        catch (Exception)
                        {
                        }

                        return;
                    }
                }
                catch (Exception ex)
                {
                    // The inner catch logs the error with a prefix that identifies the menu, and
                    // the outer catch silently absorbs anything left.
                    Console.WriteLine("#ERROR# - MainMenu item " + ex);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The popups are dismissed only after the full sync completes. If the sync throws, the
        /// catch logs it and skips the dismissal, and the popups stay open. The menu's sync prompt
        /// runs this too.
        /// </summary>
        internal async void SyncNowTapped()
        {
            try
            {
                // The full sync uses SyncTypes.All, the same path whether it is started from the
                // overdue prompt or from anywhere else that calls this method.
                await ClientManager.Instance.SyncAllData(
                                              ClientManager.SyncTypes.All);
                await DismissAllPopUps();
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR# - MainMenu sync " + ex);
            }
        }

        public override async Task Load()
        {
            // The base load runs first, before the sync check.
            await base.Load();

            var lastSyncTime = Variables.Instance.GetPreference(Variables.PreferenceEnum.LastSyncTime);
            // Both preferences are stored as strings. int.Parse throws on a non-numeric day count,
            // and Load has no catch, so that exception goes to the caller of Load.
            var numberDaysTillSync = int.Parse(Variables.Instance.GetPreference(Variables.PreferenceEnum.NumberDaysTillSync));
            // The "O" round-trip pattern means LastSyncTime must be stored in ISO 8601 round-trip
            // form, or ParseExact throws.
            var lastSync = DateTime.ParseExact(lastSyncTime, "O", CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);

            var lastSyncPlusNumberOfDays = lastSync.AddDays(numberDaysTillSync);
            // With a last sync at 09:00 on day 1 and a day count of 7, the threshold is 09:00 on
            // day 8. The prompt appears on any Load at or after that moment.
            if (lastSyncPlusNumberOfDays <= DateTime.Now)
            {
                // Sincronizar runs SyncNowTapped. Ignorar has no action, and nothing here records
                // the choice, so the prompt comes back on every later Load until the stored last
                // sync time moves forward.
                ButtonOption okUpdate = new ButtonOption("Ok")
                {
                    ButtonText = "Sincronizar",
                    ButtonAction = SyncNowTapped
                };

                ButtonOption cancel = new ButtonOption("Ok")
                {
                    ButtonText = "Ignorar",
                    ButtonAction = null
                };

                // ToShortDateString formats the date with the current culture's short date
                // pattern.
                ShowPopUpQuestionMessage($"Última sincronização foi a {lastSync.ToShortDateString()}. Efetuar sincronização agora?", false, StackOrientation.Horizontal, okUpdate, cancel);
            }

        }
    }
}
