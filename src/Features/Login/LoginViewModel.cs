/*
 * Runs a two-stage login screen. First the SmartConnect credentials are checked and the client API
 * endpoints returned are saved. Then, after a client API login and an optional sync, the user list
 * is loaded and a chosen user's typed password is compared to the stored SHA-256 hash.
 * Credentials, flags and the last chosen user id live in Variables preferences and secure storage
 * rather than fields, so those properties hit storage on every access. When the user differs from
 * the last session's, a user-dependent sync runs; then a one-time PIN prompt may appear before the
 * master-detail main menu replaces the page.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Essentials;
using DraraRel.Core.Helpers;
using XDPeople.SmartConnect;
using XDPeople.Entities;
using DraraRel.Core.Style;
using DraraRel.Services;
using DraraRel.Core;
using DraraRel.Models;
using Plugin.Permissions.Abstractions;
using DraraRel.Features.MainMenu;
using DraraRel.Features.AuthPin;

namespace DraraRel.Features.Login
{
    public class LoginViewModel : CoreViewModel
    {

        /// <summary>
        /// Has no backing field: every get reads secure storage and turns null into an empty
        /// string, so the emptiness checks in LoginSmartConnectButtonTapped see "" rather than
        /// null. If the setter's storage write throws, the error is dropped and no change
        /// notification fires.
        /// </summary>
        public string SmartConnectUsername
        {
            get
            {
                return Variables.Instance.GetSecureStorageValue(Variables.SecureStorageEnum.smartConnectUsername) ?? string.Empty ;
            }
            set
            {
                try
                {
                    Variables.Instance.SetSecureStorageValue(Variables.SecureStorageEnum.smartConnectUsername, value);
                    NotifyPropertyChanged(nameof(SmartConnectUsername));
                }
                catch (Exception ex)
                {
                }
            }
        }
        /// <summary>
        /// Same storage-backed pattern as the username, but the setter has no try block, so a
        /// storage failure reaches whatever set the value.
        /// </summary>
        public string SmartConnectPassword
        {
            get
            {
                return Variables.Instance.GetSecureStorageValue(Variables.SecureStorageEnum.smartConnectPassword) ?? string.Empty;
            }
            set
            {
                Variables.Instance.SetSecureStorageValue(Variables.SecureStorageEnum.smartConnectPassword, value);
                NotifyPropertyChanged(nameof(SmartConnectPassword));
            }
        }

        /// <summary>
        /// The preference holds three states: "Y" for enabled, "N" for declined, and empty for
        /// never asked, which AskToActivatePinFeature checks for. Only an exact "Y" yields true;
        /// "N", empty, any other text or a read exception yields false. Being read-only, it is
        /// refreshed by an explicit NotifyPropertyChanged, as in OpenUserSelectionPage.
        /// </summary>
        public bool PinFeatureActive
        {
            get
            {
                try
                {
                    string pinActive = Variables.Instance.GetPreference(Variables.PreferenceEnum.LogginWithPinFeatureActive);
                    if (!string.IsNullOrEmpty(pinActive))
                    {
                        if (pinActive == "Y")
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    System.Console.WriteLine($"#ERROR ON# - {GetType().Name}.{System.Reflection.MethodBase.GetCurrentMethod()} - {ex}");
                    return false;
                }
            }
        }

        public bool SaveUserPassword
        {
            get
            {
                try
                {
                     return Variables.Instance.GetPreferenceBool(Variables.PreferenceEnum.SaveUserPasswordForLoginForms);
                }
                catch (Exception ex)
                {
                    System.Console.WriteLine($"#ERROR ON# - {GetType().Name}.{System.Reflection.MethodBase.GetCurrentMethod()} - {ex}");
                }
                return false;
            }
            set
            {
                try
                {
                    Variables.Instance.SetPreference(Variables.PreferenceEnum.SaveUserPasswordForLoginForms, value);
                    // Turning the option off blanks the stored password, so the constructor stops
                    // prefilling it. Turning it on stores nothing yet; the password is written
                    // only after a successful check in SelectedUserClicked.
                    if(value == false)
                        Variables.Instance.SetSecureStorageValue(Variables.SecureStorageEnum.UserPassword, "");
                    NotifyPropertyChanged(nameof(SaveUserPassword));
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Persisted as a preference, so the SmartConnect result survives restarts; it gates
        /// PosLoggedInSuccessOperations and BottomCogOptions, and the "SmartConnect" cog option
        /// resets it.
        /// </summary>
        public bool AutenticatedBySmartConnect
        {
            get
            {
                return Variables.Instance.GetPreferenceBool(Variables.PreferenceEnum.AutenticatedBySmartConnect);
            }
            set
            {
                Variables.Instance.SetPreference(Variables.PreferenceEnum.AutenticatedBySmartConnect, value);
                NotifyPropertyChanged(nameof(AutenticatedBySmartConnect));
            }
        }

        /// <summary>
        /// Held in memory only; it reaches secure storage solely from SelectedUserClicked when
        /// SaveUserPassword is on.
        /// </summary>
        private string _UserPassword = string.Empty;
        public string UserPassword
        {
            get
            {
                return _UserPassword;
            }
            set
            {
                _UserPassword = value;
                NotifyPropertyChanged(nameof(UserPassword));
            }
        }

        private bool byPassAuth = false;
        private ObservableCollection<UserBE> _AllUsers = new ObservableCollection<UserBE>();
        public ObservableCollection<UserBE> AllUsers
        {
            get
            {
                return _AllUsers;
            }
            set
            {
                _AllUsers = value;
                NotifyPropertyChanged(nameof(AllUsers));
            }
        }

        /// <summary>
        /// Starts as a new UserBE instead of null, so bindings always have an object; the Name and
        /// Id checks in SelectedUserClicked and OpenPinpadPinPage decide whether it counts as a
        /// real choice.
        /// </summary>
        private UserBE _SelectedUser = new UserBE();
        public UserBE SelectedUser
        {
            get
            {
                return _SelectedUser;
            }
            set
            {
                _SelectedUser = value;
                NotifyPropertyChanged(nameof(SelectedUser));
            }
        }

        public LoginViewModel()
        {
            // The saved password is prefilled only when both the save option is on and storage
            // holds a non-empty value.
            string passwordFromSecureStorage = Variables.Instance.GetSecureStorageValue(Variables.SecureStorageEnum.UserPassword);
            if(SaveUserPassword && !string.IsNullOrEmpty(passwordFromSecureStorage))
                UserPassword = passwordFromSecureStorage;
        }

        internal async void LoginSmartConnectButtonTapped()
        {
            try
            {
                // Both values come from secure storage through the properties above, so what the
                // user typed has already been stored by the bindings before this check.
                if((!string.IsNullOrEmpty(SmartConnectUsername)) && (!string.IsNullOrEmpty(SmartConnectPassword)))
                {
                    await ShowBusyMessage("");

                    // The result is persisted even when false, which hides the cog options and
                    // stops user loading until a later check succeeds.
                    AutenticatedBySmartConnect = CheckSmartConnectLicenseAndGetClientEndpoint();

                    // Holds the semicolon-joined list written by
                    // CheckSmartConnectLicenseAndGetClientEndpoint, e.g. two endpoints become
                    // "a:1;b:2", and is passed whole to TryLoginToClientAPI. Only a successful
                    // check rewrites it.
                    string url = Variables.Instance.GetPreference(Variables.PreferenceEnum.ClientAPI_IPList);
                    if(!string.IsNullOrEmpty(url))
                    {
                        // A non-empty return is the address that answered and is shown with
                        // "(Online)"; null or empty shows "Offline", and the flow continues to the
                        // sync prompts in both cases.
                        string successUrl = await ClientManager.Instance.TryLoginToClientAPI(url);

                        if (!string.IsNullOrEmpty(successUrl))
                        {
                            await ShowToast(successUrl + " (Online)");
                        }
                        else
                        {
                            await ShowToast("Offline");
                        }


                        // Clears the busy popup from ShowBusyMessage so the question popup below
                        // is not stacked on it.
                        await DismissAllPopUps();

                        // On the very first launch, or the first launch of this version, only a
                        // download option is offered with no skip; after a successful
                        // user-independent sync it loads the users.
                        if (VersionTracking.IsFirstLaunchEver || VersionTracking.IsFirstLaunchForCurrentVersion)
                        {
                            var button1 = new ButtonOption("Ok")
                            { 
                                ButtonText = "Descarregar", 
                                ButtonAction = async () => 
                                { 
                                    var syncOK = await ClientManager.Instance.SyncAllData(ClientManager.SyncTypes.UserIndependent);
                                    if(syncOK == true)
                                    {
                                        PosLoggedInSuccessOperations();
                                    }
                                }
                            };
                            ShowPopUpQuestionMessage("Detetado 1º arranque." + System.Environment.NewLine + "Necessário descarregar dados iniciais", false, Xamarin.Forms.StackOrientation.Horizontal, button1);
                            // Returning here keeps the regular sync question below from also
                            // appearing.
                            return;
                        }

                        // In the regular case the user picks between syncing first and then
                        // loading users ("Sincronizar"), or loading users straight away
                        // ("Ignorar").
                        var button2 = new ButtonOption("Ok")
                        { 
                            ButtonText = "Sincronizar", 
                            ButtonAction = async () => 
                            { 
                                var syncOK = await ClientManager.Instance.SyncAllData(ClientManager.SyncTypes.UserIndependent);
                                if(syncOK == true)
                                {
                                    await PosLoggedInSuccessOperations();
                                }
                            }
                        };
                        var button3 = new ButtonOption("Ok")
                        { 
                            ButtonText = "Ignorar", 
                            ButtonAction = () => 
                            {
                                PosLoggedInSuccessOperations();
                            }
                        };
                        ShowPopUpQuestionMessage("Sincronizar dados agora?", false, Xamarin.Forms.StackOrientation.Horizontal, button2, button3);
                        return;
                    }

                    // Reached only when no endpoint list is stored, so neither this check nor an
                    // earlier one produced endpoints.
                    ShowMessage("Erro a obter licença. Valide o seu acesso e se o erro persistir contacte o suporte.", "Ok");
                }
                else
                {
                    await ShowMessage("Insira as credenciais para validação da licença XD", "Ok");
                    return;
                }
            }
            catch (Exception ex)
            {
                // Clears any busy or question popup left open when a step throws, then logs the
                // exception.
                DismissAllPopUps();
                Console.WriteLine("#ERROR# - " + ex);
            }
        }

        /// <summary>
        /// Returns true only when the SmartConnect login succeeds and at least one endpoint comes
        /// back; those endpoints are then joined with ";" and stored. A failed login, a null or
        /// empty array, or any exception returns false and leaves the stored list as it was.
        /// </summary>
        private bool CheckSmartConnectLicenseAndGetClientEndpoint()
        {
            var smartConnectClient = new SmartConnectClient();
            var myXDLogin = new MyXDLogin();
            myXDLogin.User = SmartConnectUsername;
            myXDLogin.Pass = SmartConnectPassword;
            myXDLogin.AppType = LoginType.CustomerMobile;
            try
            {
                if (smartConnectClient.Login(myXDLogin))
                {
                    string[] clientIpsWithPort = smartConnectClient.GetXDWebAPILocation();
                    if (clientIpsWithPort != null && clientIpsWithPort.Length > 0)
                    {
                        Variables.Instance.SetPreference(Variables.PreferenceEnum.ClientAPI_IPList, string.Join(";", clientIpsWithPort));
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
            }

            return false;
        }

        public async Task PosLoggedInSuccessOperations()
        {
            // When the SmartConnect flag is false this does nothing and shows no message.
            if(AutenticatedBySmartConnect == true)
            {
                await ShowBusyMessage("");
                await GetAllUsers();
            }
        }

        private async Task GetAllUsers()
        {
            try
            {
                // A null result keeps the previous list, but the popups are still dismissed and
                // the preselection still runs against whatever AllUsers holds.
                ObservableCollection<UserBE> userList = await ClientManager.Instance.CurrentAPI.XdwebapiUserGetAsync();
                if(userList != null)
                {
                    AllUsers = userList;
                }
                await DismissAllPopUps();

                TrySelectLastLogginSelectedUserOnComoBox();

            }
            catch (Exception ex)
            {
                await ShowMessage("Erro a obter utilizadores", "Ok");
                Console.WriteLine("#ERROR# - GetAllUsers" + ex);
            }
        }

        /// <summary>
        /// Restores the previous session's user when that user is in the loaded list.
        /// </summary>
        private void TrySelectLastLogginSelectedUserOnComoBox()
        {
            try
            {
                string lastSessionUserId = Variables.Instance.GetPreference(Variables.PreferenceEnum.LastSessionSelectedUserId);
                if(!string.IsNullOrEmpty(lastSessionUserId))
                {
                    // A non-numeric stored value makes int.Parse throw; the catch logs it and the
                    // selection stays unchanged.
                    int compareLastSessionUserId = int.Parse(lastSessionUserId);
                    // Users without an Id are skipped. For example, stored "12" selects the first
                    // user whose Id is 12, and no match leaves SelectedUser unchanged.
                    var lastUser = AllUsers.Where(x => (x.Id.HasValue) && x.Id.Value == compareLastSessionUserId).FirstOrDefault();
                    if(lastUser != null)
                    {
                        SelectedUser = lastUser;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR# - TrySelectLastLogginSelectedUserOnComoBox" + ex);
            }
        }
        internal async void SelectedUserClicked()
        {
            // Requires a real user (non-empty Name, Id above zero) and a non-empty typed password;
            // anything else shows the select-and-authenticate message.
            if(SelectedUser != null && (!string.IsNullOrEmpty(SelectedUser.Name)) && SelectedUser.Id.HasValue && SelectedUser.Id.Value > 0 && (!string.IsNullOrEmpty(UserPassword))) // Select a Username && Have a Password
            {
                // Set before the password check, so the session user stays set even when the check
                // below rejects the password.
                Session.Instance.SelectedUserToFilter = SelectedUser;

                // The typed text is hashed with Utils.GetSHA256 and compared as a string, so
                // SelectedUser.Password must be in exactly the format that helper produces.
                string typed_password = Utils.GetSHA256(UserPassword);
                if ((byPassAuth == false) && typed_password != SelectedUser.Password) //check for wrong psw
                {
                    await ShowToast(Core.Resx.AppResources.IncorrectPassword);
                    return;
                }


                // Read before the write below, so it still holds the previous session's user id
                // for the same-user test.
                string lastSessionUserId = Variables.Instance.GetPreference(Variables.PreferenceEnum.LastSessionSelectedUserId);
                // The password is persisted only after it has matched the hash.
                if(SaveUserPassword)
                    Variables.Instance.SetSecureStorageValue(Variables.SecureStorageEnum.UserPassword, UserPassword);

                // The same user as last time skips the user-dependent sync; e.g. stored "7" and
                // selected Id 7 go straight to the PIN question.
                if (!string.IsNullOrEmpty(lastSessionUserId) && lastSessionUserId == SelectedUser.Id.Value.ToString()) // Not new user
                {
                    AskToActivatePinFeature();
                    return;
                }

                // Saved before the sync runs, so on the next attempt this user compares as the
                // last session user whatever the sync result was.
                Variables.Instance.SetPreference(Variables.PreferenceEnum.LastSessionSelectedUserId, SelectedUser.Id.Value.ToString()); //Save pref
                
                // A new user triggers the user-dependent sync; only a successful one continues to
                // the PIN question, otherwise an error message is shown.
                var syncOK = await ClientManager.Instance.SyncAllData(ClientManager.SyncTypes.UserDependent);

                if(syncOK == true)
                {
                    await DismissAllPopUps();
                    AskToActivatePinFeature();
                }
                else
                {
                    await ShowMessage("Erro a sincronizar dados", "Ok");
                }
            }
            else
            {
                await ShowMessage(Core.Resx.AppResources.SelectAndAuthUser, "Ok");
            }
        }

        private void AskToActivatePinFeature()
        {
            // Empty means never asked, or cleared by OpenUserSelectionPage after a change of user;
            // "Y" or "N" skips the question.
            if(string.IsNullOrEmpty(Variables.Instance.GetPreference(Variables.PreferenceEnum.LogginWithPinFeatureActive))) // Ask to set up PIN only once...
            {
                var yesButton = new ButtonOption("Ok")
                { 
                    ButtonText = "Sim", 
                    ButtonAction = () => 
                    {
                        // "Sim" opens the PIN page; its callback marks the feature "Y", stores the
                        // new PIN in secure storage and then opens the main menu.
                        NavigateToNewPage(new AuthPinPage(new AuthPinViewModel("Insira Pin!", new Action<string>((newPin) =>
                        {
                            Variables.Instance.SetPreference(Variables.PreferenceEnum.LogginWithPinFeatureActive, "Y");
                            Variables.Instance.SetSecureStorageValue(Variables.SecureStorageEnum.PinFeatureUserPin, newPin);
                            BuildMasterPageAndNavigate();
                        }), true, false)));
                    }
                };
                var noButton = new ButtonOption("Ok")
                { 
                    ButtonText = "Não", 
                    ButtonAction = () => 
                    {
                        // "Não" records "N" so the question is not repeated, and then continues to
                        // the main menu as well.
                        Variables.Instance.SetPreference(Variables.PreferenceEnum.LogginWithPinFeatureActive, "N");
                        BuildMasterPageAndNavigate();
                    }
                };
                ShowPopUpQuestionMessage("Pretende ativar a funcionalidade de login com PIN?", true, Xamarin.Forms.StackOrientation.Horizontal, yesButton, noButton);
                return;
            }
            BuildMasterPageAndNavigate();
        }

        internal void BottomCogOptions()
        {
            // The options exist only once SmartConnect has authenticated; otherwise tapping the
            // cog does nothing.
            if (AutenticatedBySmartConnect == true)
            {
                var button1 = new ButtonOption("Ok")
                { 
                    ButtonText = "SmartConnect", 
                    ButtonAction = () => 
                    {
                        // Clearing the persisted flag sends the screen back to the SmartConnect
                        // credential stage and stops PosLoggedInSuccessOperations from loading
                        // users.
                        AutenticatedBySmartConnect = false;
                    }
                };
                var button2 = new ButtonOption("Ok")
                { 
                    ButtonText = "Sincronizar", 
                    ButtonAction = async () => 
                    { 
                        var syncOK = await ClientManager.Instance.SyncAllData(ClientManager.SyncTypes.UserIndependent);
                        if(syncOK == true)
                        {
                            await PosLoggedInSuccessOperations();
                        }
                    }
                };
                ShowPopUpQuestionMessage("Opções:", true, Xamarin.Forms.StackOrientation.Horizontal, button1, button2);
            }
        }

        internal void OpenUserSelectionPage()
        {
            // Opens a searchable list over AllUsers keyed by the "Name" property; the callback
            // receives the chosen user.
            var userselector = new Core.Controls.SearchListPopup<UserBE>(AllUsers, "Name", string.Empty, (ret) =>
            {
                try
                {
                    SelectedUser = ret;
                    string lastSessionUserId = Variables.Instance.GetPreference(Variables.PreferenceEnum.LastSessionSelectedUserId);
                    // Picking a different user than the last session's resets the PIN preference
                    // to empty, so PinFeatureActive turns false and the PIN question is asked
                    // again after the next password login. A user without an Id makes .Value
                    // throw, which the catch logs.
                    if (!string.IsNullOrEmpty(lastSessionUserId) && lastSessionUserId != SelectedUser.Id.Value.ToString()) //If Not same user, Need to force relogin
                    {
                        Variables.Instance.SetPreference(Variables.PreferenceEnum.LogginWithPinFeatureActive, ""); 
                    }

                    // PinFeatureActive has no setter, so this notification is what refreshes
                    // bindings that depend on it.
                    NotifyPropertyChanged(nameof(PinFeatureActive)); //Will show/hide pinpad icon
                }
                catch (Exception ex)
                {
                    System.Console.WriteLine($"#ERROR ON# - {GetType().Name}.{System.Reflection.MethodBase.GetCurrentMethod()} - {ex}");
                }
            });
            NavigateToNewPage(userselector);
        }

        internal void SaveUserPasswordButtonTapped()
        {
            try
            {
                // Goes through the property setter, so switching off also blanks the stored
                // password.
                SaveUserPassword = !SaveUserPassword;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine($"#ERROR ON# - {GetType().Name}.{System.Reflection.MethodBase.GetCurrentMethod()} - {ex}");
            }
        }

        private void BuildMasterPageAndNavigate()
        {
            // Replaces the login flow with the app shell: the menu as the master and the main menu
            // page inside a styled NavigationPage as the detail.
            var mainPage = new MasterDetailPage 
            {
                Master = new MainMenuMasterPage(new MainMenuMasterViewModel())
                {
                    Title = "Menu",
                    Icon = StyleKit.Images.MenuIcon
                },
                Detail = new NavigationPage(new MainMenuPage(new MainMenuViewModel()))
                {
                    BarTextColor = StyleKit.TextMainColorWhite,
                    BarBackgroundColor = StyleKit.MainDarkerColor
                }
            };

            NavigateToNewPage(mainPage, true, false);
        }

        internal async void OpenPinpadPinPage()
        {
            // The same user checks as SelectedUserClicked but without a password; the PIN page
            // takes its place.
            if(SelectedUser != null && (!string.IsNullOrEmpty(SelectedUser.Name)) && SelectedUser.Id.HasValue && SelectedUser.Id.Value > 0) // Select a Username
            {
                Session.Instance.SelectedUserToFilter = SelectedUser;
                // Uses CoreNavigationLogic directly. When the PIN page invokes the callback, it
                // opens the main menu without looking at the string passed in.
                CoreNavigationLogic.Instance.NavigateToNewPage(new AuthPinPage(new AuthPinViewModel("Insira Pin!", new Action<string>((pin) =>
                {
                    BuildMasterPageAndNavigate();
                }))));
            }
            else
            {
                await ShowMessage(Core.Resx.AppResources.SelectAndAuthUser, "Ok");
            }
        }


        public override async Task Load()
        {
            base.Load();
            // Requests location permission each time the page loads, after base loading has been
            // started.
            await Utils.CheckPermission(Permission.Location);
        }


        public string CurrentAppVersion
        {
            get
            {
                // Prefixes the installed version, e.g. "V. 1.2.0".
                return $"V. {VersionTracking.CurrentVersion}";
            }
        } 
    }
}
