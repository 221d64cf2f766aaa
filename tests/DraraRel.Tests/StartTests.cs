/*
 * Runs the whole app through the host's text screen, typing the commands a person would: "tap" and
 * "type" take the 1-based number of a line found by its text, and "back" goes back. LicensedDevice
 * prepares a device already past the licence form against a local WebApiServer and syncs the
 * user-independent data. Start builds a new App on a TextScreen that writes to a fresh
 * StringWriter, where toasts appear as "[toast] ..." lines. SignedIn chains both and signs in with
 * the password. The tests cover the licence form, sign-in by password or PIN, defining a PIN, the
 * saved password, the cog options, menu tiles, the drawer, logout and the sync reminder.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using DraraRel.Core.Helpers;
using DraraRel.Host;
using DraraRel.Models;
using DraraRel.Services;
using Matcha.Sync.Mobile;
using Rg.Plugins.Popup.Services;
using Xunit;
using Pref = DraraRel.Core.Helpers.Variables.PreferenceEnum;
using Secure = DraraRel.Core.Helpers.Variables.SecureStorageEnum;

namespace DraraRel.Tests
{
    /// <summary>
    /// The start command's jobs, typed into the host's text screen as a person would.
    /// </summary>
    public class StartTests : TestApp
    {
        /// <summary>
        /// Created only by LicensedDevice, which is why Dispose checks for null.
        /// </summary>
        WebApiServer server;
        TextScreen screen;
        StringWriter output;

        public override void Dispose()
        {
            server?.Dispose();
            base.Dispose();
        }

        /// <summary>
        /// What a licensed device holds once it has passed the licence form and synced: the licence
        /// credentials, the company server's address and token, and the users, customers, warehouses
        /// and stock.
        /// </summary>
        void LicensedDevice()
        {
            server = new WebApiServer(DataFolder, 3600);
            // These values and the flag below record the licence as already validated, so Start
            // goes to user selection rather than the licence form.
            Variables.Instance.SetSecureStorageValue(Secure.smartConnectUsername, "xdtecnico");
            Variables.Instance.SetSecureStorageValue(Secure.smartConnectPassword, "xd2024");
            Variables.Instance.SetPreference(Pref.AutenticatedBySmartConnect, true);
            // The local server's address becomes the address list of the company server.
            Variables.Instance.SetPreference(Pref.ClientAPI_IPList, server.Address);
            // Loop.Wait runs the main loop until each task completes: first the login to the
            // server, then the sync.
            Loop.Wait(ClientManager.Instance.TryLoginToClientAPI(server.Address));
            Loop.Wait(ClientManager.Instance.SyncAllData(ClientManager.SyncTypes.UserIndependent));
            // The sync can leave popups open; clearing them lets Start begin with none.
            PopupNavigation.Instance.PopAllAsync();
        }

        /// <summary>Starts the app, as the start command does (again: a restart, with no popup left).</summary>
        void Start()
        {
            // The app's continuations run on its main loop, as the host's do.
            SynchronizationContext.SetSynchronizationContext(Loop);
            // Popups are shared across App instances, so a restart begins with a clear stack.
            PopupNavigation.Instance.PopAllAsync();
            // A new writer on each start, so the toast asserts see only this start's output.
            output = new StringWriter();
            screen = new TextScreen(Loop, new App(), output);
            screen.Settle();
        }

        /// <summary>The number of the first line holding the text, waiting for it as a person would.</summary>
        int Line(string text)
        {
            // Polls for up to 30 seconds, settling 50 ms at a time, because pages and syncs finish
            // asynchronously. When the text never appears, the assert lists the screen's lines.
            var until = DateTime.Now.AddSeconds(30);
            while (!Shows(text) && DateTime.Now < until)
                screen.Settle(50);
            int index = screen.Lines.ToList().FindIndex(l => l.Contains(text));
            Assert.True(index >= 0, "'" + text + "' is not on the screen:\n" + string.Join("\n", screen.Lines));
            // Commands count lines from 1, so the 0-based index is shifted.
            return index + 1;
        }

        /// <summary>
        /// The line number is looked up when the command is built, so the text must be on screen
        /// then.
        /// </summary>
        void Tap(string text) => screen.Run("tap " + Line(text));
        void Type(string text, string value) => screen.Run("type " + Line(text) + " " + value);
        bool Shows(string text) => screen.Lines.Any(l => l.Contains(text));

        /// <summary>A user who signed in before, without a PIN, signs in with the password.</summary>
        void SignedIn()
        {
            LicensedDevice();
            // Preselects user 1 and turns the PIN off, so the login screen asks for this user's
            // password.
            Variables.Instance.SetPreference(Pref.LastSessionSelectedUserId, "1");
            Variables.Instance.SetPreference(Pref.LogginWithPinFeatureActive, "N");
            Start();
            Type("Entry:", "1234");
            Tap("Entrar");
            Line("== Menu ==");
        }

        [Fact]
        public void LicenceFormAsksForCredentialsAndTheLicenceIsRefused()
        {
            // Without LicensedDevice no licence is stored, so Entrar leads to the licence form,
            // and the test expects the credentials typed there to be refused.
            Start();
            Tap("Entrar");
            Line("Insira as credenciais para validação da licença XD");
            Tap("Ok");
            Type("Licença Contoso", "xdtecnico");
            Type("Senha de Acesso", "xd2024");
            Tap("Entrar");
            Line("Erro a obter licença");
        }

        [Fact]
        public void NewUserSignsInSyncsAndDefinesAPin()
        {
            LicensedDevice();
            Start();
            // Both users are listed; the wait for the second one makes sure the list has loaded
            // before the first is tapped.
            Tap("Selecionar utilizador");
            Line("Técnico Dois");
            Tap("Técnico Um");
            Type("Entry:", "9999");
            Tap("Entrar");
            // A wrong password only shows a toast and leaves the login screen for a second try.
            Assert.Contains("[toast] Palavra-passe incorreta", output.ToString());
            Type("Entry:", "1234");
            Tap("Entrar");
            // Answering "Sim" syncs, which fills the interventions table; the PIN form follows.
            Tap("Sim");
            Assert.Contains("[toast] Sincronizado!", output.ToString());
            Assert.NotEmpty(MobileServiceClient.Instance.GetSyncTable<Intervention>().ToList());
            Type("Entry:", "2468");
            Tap("Confirmar");
            Line("== Menu ==");
            // Defining a PIN switches the PIN preference to "Y" and keeps the PIN in secure
            // storage.
            Assert.Equal("Y", Variables.Instance.GetPreference(Pref.LogginWithPinFeatureActive));
            Assert.Equal("2468", Variables.Instance.GetSecureStorageValue(Secure.PinFeatureUserPin));
        }

        [Fact]
        public void DecliningThePinOpensTheMenu()
        {
            LicensedDevice();
            Variables.Instance.SetPreference(Pref.LastSessionSelectedUserId, "1");
            Start();
            Type("Entry:", "1234");
            Tap("Entrar");
            // Declining the PIN offer sets the preference to "N" and opens the menu.
            Tap("Não");
            Line("== Menu ==");
            Assert.Equal("N", Variables.Instance.GetPreference(Pref.LogginWithPinFeatureActive));
        }

        [Fact]
        public void NextStartSignsInWithThePinAndRefusesAWrongOne()
        {
            LicensedDevice();
            Variables.Instance.SetPreference(Pref.LastSessionSelectedUserId, "1");
            Variables.Instance.SetPreference(Pref.LogginWithPinFeatureActive, "Y");
            Variables.Instance.SetSecureStorageValue(Secure.PinFeatureUserPin, "2468");
            Start();
            // The line showing this image name is the PIN sign-in button.
            Tap("pincode.png");
            Type("Entry:", "1111");
            Tap("Confirmar");
            // A wrong PIN shows a message, which must be dismissed with "Ok" before the next try.
            Line("PIN incorreto");
            Tap("Ok");
            Type("Entry:", "2468");
            Tap("Confirmar");
            Line("== Menu ==");
        }

        [Fact]
        public void SavedPasswordIsFilledInAtTheNextStart()
        {
            LicensedDevice();
            Variables.Instance.SetPreference(Pref.LastSessionSelectedUserId, "1");
            Variables.Instance.SetPreference(Pref.LogginWithPinFeatureActive, "N");
            Start();
            // Ticking the checkbox makes the password stay for the next start.
            Tap("EmptyCheckbox");
            Type("Entry:", "1234");
            Tap("Entrar");
            Line("== Menu ==");

            // A restart with a new App and screen; the ticked box and the masked entry show the
            // saved password, so Entrar signs in without typing.
            Start();
            Line("FilledCheckbox");
            Assert.Contains("Entry: ****", screen.Lines);
            Tap("Entrar");
            Line("== Menu ==");
        }

        [Fact]
        public void CogSyncsOrReturnsToTheLicenceForm()
        {
            LicensedDevice();
            Start();
            // The line holding "V. " opens the options that the test then picks from.
            Tap("V. ");
            Tap("Sincronizar");
            Line("Selecionar utilizador");
            Assert.Contains("[toast] Sincronizado!", output.ToString());
            Tap("V. ");
            Tap("SmartConnect");
            // The second option reopens the licence form with the licence username filled in and
            // clears the validated flag.
            Line("Entry: xdtecnico");
            Assert.False(Variables.Instance.GetPreferenceBool(Pref.AutenticatedBySmartConnect));
        }

        [Fact]
        public void MenuTilesOpenTheirScreensAndTheDrawerListsItsItems()
        {
            SignedIn();
            // Each tile opens a screen whose header line starts with "== " and the tile name;
            // "back" returns to the menu.
            foreach (var tile in new[] { "Intervenções", "Clientes", "Mapa", "Calendário" })
            {
                Tap("(tap) " + tile);
                Line("== " + tile);
                screen.Run("back");
                Line("== Menu ==");
            }
            // Opens the drawer, whose items are the lines starting with "- ", compared in order.
            Tap("≡");
            Assert.Equal(new[] { "- Nova intervenção", "- Lista de intervenções", "- Calendário", "- Mapa", "- Clientes", "- Configurações", "- Sair" },
                screen.Lines.Where(l => l.StartsWith("- ")));
        }

        [Fact]
        public void LogoutAsksThenReturnsToLogin()
        {
            SignedIn();
            Tap("≡");
            Tap("Sair");
            // Logout asks first; "Ok" returns to the login screen with the last user still shown.
            Line("Deseja realmente sair?");
            Tap("Ok");
            Line("Técnico Um");
            Assert.Contains("[Entrar]", screen.Lines);
        }

        [Fact]
        public void OldLastSyncIsOfferedWhenTheMenuOpens()
        {
            SignedIn();
            // Stored in round-trip format, so slightly more than four days have passed when the
            // menu opens.
            Variables.Instance.SetPreference(Pref.LastSyncTime, DateTime.Now.AddDays(-4).ToString("O"));
            // Within the reminder's days nothing is offered; past them, the sync is.
            Variables.Instance.SetPreference(Pref.NumberDaysTillSync, "5");
            Tap("≡");
            Line("- Sair");
            Assert.False(Shows("Efetuar sincronização agora?"));
            screen.Run("back");
            Variables.Instance.SetPreference(Pref.NumberDaysTillSync, "4");
            Tap("≡");
            Line("Efetuar sincronização agora?");
            // Accepting syncs and leaves the drawer open, as the "- Sair" line shows.
            Tap("Sincronizar");
            Line("- Sair");
            Assert.Contains("[toast] Sincronizado!", output.ToString());
        }
    }
}
