/*
 * Drives the app's sync against a real WebApi process started for each test, then checks the local
 * store, preferences, toasts, popup stack and the server's data file after each kind of sync. Each
 * test signs in through Login, which creates the server, stores credentials in secure storage and
 * waits for the login task on the main loop. Sync and local-API calls also run through Loop.Wait,
 * so work posted to the main loop completes before any assertion. Toast texts sent through
 * MessagingCenter are collected in order. Dispose unsubscribes, clears popups and stops the server
 * before the base class deletes the data folder.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using DraraRel.Core;
using DraraRel.Core.Controls;
using DraraRel.Core.Helpers;
using DraraRel.Models;
using DraraRel.Services;
using Matcha.Sync.Mobile;
using Matcha.Sync.Model;
using Newtonsoft.Json.Linq;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xunit;
using Kind = DraraRel.Services.ClientManager.SyncTypes;
using Pref = DraraRel.Core.Helpers.Variables.PreferenceEnum;

namespace DraraRel.Tests
{
    public class SyncTests : TestApp
    {
        /// <summary>
        /// Set only by Login; it stays null in a test that never signs in, which is why Dispose
        /// uses a null-conditional call.
        /// </summary>
        WebApiServer server;
        /// <summary>
        /// Every "Toast" text sent by CoreNavigationLogic during the test, in arrival order; tests
        /// assert both the count and the sequence.
        /// </summary>
        readonly List<string> toasts = new List<string>();
        TalteTorLocal Local => ClientManager.Instance.LocalAPI;

        public SyncTests()
        {
            // The subscription is keyed on this instance, and Dispose removes it so a finished
            // test's list receives nothing more.
            MessagingCenter.Subscribe<CoreNavigationLogic, string>(this, "Toast", (sender, text) => toasts.Add(text));
        }

        public override void Dispose()
        {
            MessagingCenter.Unsubscribe<CoreNavigationLogic, string>(this, "Toast");
            // Removes popups a sync left open, because the popup stack is shared by the whole
            // process.
            PopupNavigation.Instance.PopAllAsync();
            server?.Dispose();
            base.Dispose();
        }

        /// <summary>Starts the server and signs in to it with the stored credentials, as a licensed device does.</summary>
        string Login(string password = "xd2024", int tokenSeconds = 3600, string before = "")
        {
            // tokenSeconds is passed to the server process as the lifetime of the tokens it
            // issues, which lets ExpiredTokenIsRenewed use a short one.
            server = new WebApiServer(DataFolder, tokenSeconds);
            Variables.Instance.SetSecureStorageValue(Variables.SecureStorageEnum.smartConnectUsername, "xdtecnico");
            Variables.Instance.SetSecureStorageValue(Variables.SecureStorageEnum.smartConnectPassword, password);
            // before is prepended to the server address, so a caller can pass a list such as
            // "dead;live". The result is the address login settled on, or "" when the credentials
            // are refused, as RefusedCredentialsStopTheSyncAtTheFirstStep asserts.
            return Loop.Wait(ClientManager.Instance.TryLoginToClientAPI(before + server.Address));
        }

        /// <summary>
        /// Returns true when the sync finished; the tests show false both after a failed step and
        /// after a cancel.
        /// </summary>
        bool Sync(Kind kind) => Loop.Wait(ClientManager.Instance.SyncAllData(kind));
        static string Get(Pref pref) => Variables.Instance.GetPreference(pref);
        static void Set(Pref pref, string value) => Variables.Instance.SetPreference(pref, value);
        static string Token => Variables.Instance.GetSecureStorageValue(Variables.SecureStorageEnum.oauth_token);
        /// <summary>
        /// Reads the whole sync table into a list in the order the table returns it; several
        /// assertions depend on that order.
        /// </summary>
        static List<T> Table<T>() where T : Synchronizable => MobileServiceClient.Instance.GetSyncTable<T>().ToList();
        static string Text(string base64) => Encoding.UTF8.GetString(Convert.FromBase64String(base64));
        /// <summary>
        /// Re-reads the server's file on every call, so it sees the latest writes. It returns null
        /// when no intervention has that id and throws if more than one does.
        /// </summary>
        JToken ServerIntervention(int id) => server.Data["interventions"].SingleOrDefault(i => (int)i["id"] == id);

        [Fact]
        public void SyncAllFillsTheLocalStore()
        {
            var chosen = Login();
            Assert.Equal(server.Address, chosen);

            Assert.True(Sync(Kind.All));

            // Single also proves that no other toast, such as a connection error, was raised.
            Assert.Equal("Sincronizado!", toasts.Single());
            // After a successful sync, the progress popup is still on the stack and shows the last
            // of nine steps.
            Assert.StartsWith("Passo - 9/9", ((PopUpSyncronizationPage)PopupNavigation.Instance.PopupStack.Single()).Message);
            Assert.Equal(new[] { "Técnico Um", "Técnico Dois" }, Table<UserBE>().Select(u => u.Name));
            Assert.Equal(3, Table<Entity>().Count);
            Assert.Equal("Assistência;Instalação;Manutenção", Get(Pref.InterventionTypes));
            Assert.Equal("Aberta;Em curso;Fechada", Get(Pref.InterventionStatus));
            Assert.Equal(2, Table<WarehouseBE>().Count);
            Assert.Equal("1", Get(Pref.CurrentSelectedWarehouseId));
            Assert.Equal("Armazém Central", Get(Pref.CurrentSelectedWarehouseDescription));
            Assert.Equal(new[] { "CAB001", "TOM002", "FON003" }, Table<SimpleItemStock>().Select(s => s.ItemKeyId));
            // No user selected: every intervention.
            var interventions = Table<Intervention>();
            Assert.Equal(new int?[] { 1, 2, 3, 4 }, interventions.Select(i => i.Id));
            // Index 1 is the intervention with Id 2, given the order checked on the line above.
            var second = interventions[1];
            Assert.Equal(new Guid("6f1c2a10-1b2c-4d3e-8f40-000000000002"), second.Guid);
            Assert.Equal(new DateTime(2026, 12, 3, 14, 0, 0), second.InterventionDate);
            Assert.Equal(25, second.Details.Single().Quantity);
            Assert.Equal(new DateTime(2026, 12, 3, 15, 30, 0), second.HoursLog.Single().ClosureTime);
            var file = Table<DigitalArchive>().Single();
            // The file is linked to its intervention by local id, not by server id.
            Assert.Equal(second.LocalId, file.InterventionLocalId);
            Assert.StartsWith("Pontos de rede", Text(file.ContentStringRepresentation));
        }

        [Fact]
        public void SyncUserIndependentKeepsTheSelectedWarehouse()
        {
            Login();
            // The warehouse is chosen before syncing; the assertions show that the stock then
            // follows warehouse 2 (FUS004 in place of FON003).
            Set(Pref.CurrentSelectedWarehouseId, "2");

            Assert.True(Sync(Kind.UserIndependent));

            Assert.Equal(2, Table<UserBE>().Count);
            Assert.Equal(3, Table<Entity>().Count);
            Assert.Equal("2", Get(Pref.CurrentSelectedWarehouseId));
            Assert.Equal(new[] { "CAB001", "TOM002", "FUS004" }, Table<SimpleItemStock>().Select(s => s.ItemKeyId));
            // A user-independent sync leaves interventions and intervention types untouched, so
            // both stay empty.
            Assert.Empty(Table<Intervention>());
            Assert.Equal("", Get(Pref.InterventionTypes));
        }

        [Fact]
        public void SyncUserDependentTakesTheSelectedUsersInterventions()
        {
            Login();
            // User 2 owns only intervention 4 of the four that the full sync loads.
            Set(Pref.LastSessionSelectedUserId, "2");

            Assert.True(Sync(Kind.UserDependent));

            Assert.Equal(4, Table<Intervention>().Single().Id);
            Assert.Empty(Table<DigitalArchive>());
            Assert.Equal("Aberta;Em curso;Fechada", Get(Pref.InterventionStatus));
            // A user-dependent sync does not fill users or warehouses.
            Assert.Empty(Table<UserBE>());
            Assert.Empty(Table<WarehouseBE>());
        }

        [Fact]
        public void NewLocalInterventionWithItemHoursAndFileReachesTheServer()
        {
            Login();
            Set(Pref.LastSessionSelectedUserId, "1");
            var opened = new DateTime(2026, 12, 10, 9, 0, 0);
            var created = Loop.Wait(Local.XdwebapiInterventionPostAsync(new Intervention
            {
                UserId = 1, Description = "Nova avaria", InterventionDate = opened,
                HoursLog = new ObservableCollection<InterventionHoursLog> { new InterventionHoursLog { OpeningTime = opened, ClosureTime = opened.AddHours(1) } },
            }));
            // The item and the file are attached through created.LocalId because the intervention
            // has no server id before the sync.
            Loop.Wait(Local.XdwebapiInterventionItemAsync(created.LocalId, new InterventionItem { ItemKeyId = "TOM002", Description = "Tomada RJ45", Quantity = 2 }));
            Loop.Wait(Local.XdwebapiInterventionFilePostAsync(created.LocalId, new FileParameter(new MemoryStream(Encoding.UTF8.GetBytes("foto")), "foto.jpg")));

            Assert.True(Sync(Kind.UserDependent));

            // The server's data file holds interventions 1 to 4, so the uploaded one is expected
            // to get id 5.
            var onServer = ServerIntervention(5);
            Assert.Equal("Nova avaria", (string)onServer["description"]);
            // JSON numbers are read as double because quantity is compared as a number, whatever
            // its stored form.
            Assert.Equal(2, (double)onServer["details"].Single(d => (string)d["itemKeyId"] == "TOM002")["quantity"]);
            // The server links the hours log to its intervention by guid.
            Assert.Equal((string)onServer["guid"], (string)onServer["hoursLog"].Single()["interventionGuid"]);
            var serverFile = server.Data["files"].Single(f => (string)f["interventionGuid"] == (string)onServer["guid"]);
            Assert.Equal("foto.jpg", (string)serverFile["description"]);
            Assert.Equal("foto", Text((string)serverFile["content"]));

            // After the sync, the local row carries the server id 5 and is marked as synced.
            var local = Table<Intervention>().Single(i => i.Id == 5);
            Assert.True(local.IsSynced);
            Assert.Equal(opened.AddHours(1), local.HoursLog.Single().ClosureTime);
            Assert.Equal("foto", Text(Table<DigitalArchive>().Single(f => f.InterventionLocalId == local.LocalId).ContentStringRepresentation));
        }

        [Fact]
        public void LocalEditsAndDeletionReachTheServerBeforeTheDownload()
        {
            Login();
            // A full sync first gives local rows to edit; its result is not asserted here.
            Sync(Kind.All);
            var customer = Table<Entity>().Single(c => c.KeyId == "C001");
            customer.ContactPhone = "210000000";
            Loop.Wait(Local.XdwebapiEntityPutAsync(customer.KeyId, customer));
            var changed = Table<Intervention>().Single(i => i.Id == 2);
            changed.Solution = "Pontos montados";
            // The same post call that creates an intervention is used here to save changes to an
            // existing one.
            Loop.Wait(Local.XdwebapiInterventionPostAsync(changed));
            Loop.Wait(Local.XdwebapiInterventionDeleteAsync(Table<Intervention>().Single(i => i.Id == 3).LocalId));

            Assert.True(Sync(Kind.All));

            // The assertion reads the first customer, which it takes to be C001.
            Assert.Equal("210000000", (string)server.Data["customers"][0]["contactPhone"]);
            Assert.Equal("210000000", Table<Entity>().Single(c => c.KeyId == "C001").ContactPhone);
            var onServer = ServerIntervention(2);
            Assert.Equal("Pontos montados", (string)onServer["solution"]);
            // Uploading the edited intervention keeps its single detail and single hours log on
            // the server.
            Assert.Equal(25, (double)onServer["details"].Single()["quantity"]);
            Assert.Single(onServer["hoursLog"]);
            Assert.Null(ServerIntervention(3));
            Assert.Equal(new int?[] { 1, 2, 4 }, Table<Intervention>().Select(i => i.Id));
            Assert.True(Table<Intervention>().All(i => i.IsSynced));
        }

        [Fact]
        public void RefusedCredentialsStopTheSyncAtTheFirstStep()
        {
            // A refused login returns "" and stores no token.
            Assert.Equal("", Login(password: "errada"));
            Assert.Equal("", Token);

            Assert.False(Sync(Kind.UserIndependent));

            // Two toasts arrive in this order: one that marks the address as unreachable during
            // login, and one for the failure of the first sync step.
            Assert.Equal(new[] { server.Address + " (Sem ligação)", "Erro a sincronizar Informação do cliente" }, toasts);
            Assert.Empty(Table<UserBE>());
            Assert.Empty(Table<Entity>());
            // A failed sync closes its progress popup.
            Assert.Empty(PopupNavigation.Instance.PopupStack);
        }

        [Fact]
        public void DeadServerStopsTheSyncAtTheFirstStep()
        {
            Login();
            // The server is stopped after login, so a token exists but every request fails.
            server.Dispose();

            Assert.False(Sync(Kind.All));

            Assert.Equal("Erro a sincronizar Informação do cliente", toasts.Single());
            Assert.Empty(Table<UserBE>());
            Assert.Equal("", Get(Pref.InterventionTypes));
            Assert.Empty(PopupNavigation.Instance.PopupStack);
        }

        [Fact]
        public void LoginSkipsADeadFirstAddress()
        {
            // The port has just been released by FreePort, so no server listens on it and the
            // connection is expected to fail.
            var dead = "127.0.0.1:" + WebApiServer.FreePort();
            var chosen = Login(before: dead + ";");

            Assert.Equal(server.Address, chosen);

            Assert.Equal(dead + " (Sem ligação)", toasts.Single());
            // The address that answered is saved as the current client API address.
            Assert.Equal(server.Address, Get(Pref.ClientAPI_IPCurrent));
            Assert.NotEqual("", Token);
        }

        [Fact]
        public void ExpiredTokenIsRenewed()
        {
            // A token lasting 3 seconds with a 4-second sleep makes the token stale before the
            // sync starts.
            Login(tokenSeconds: 3);
            var first = Token;
            Thread.Sleep(4000);

            Assert.True(Sync(Kind.UserDependent));

            Assert.Equal("Sincronizado!", toasts.Single());
            Assert.Equal(4, Table<Intervention>().Count);
            // The renewed token differs from the one issued at login.
            Assert.NotEqual(first, Token);
        }

        [Fact]
        public void CancelOnTheSyncPopupStopsTheRemainingSteps()
        {
            Login();
            // The task is started without running the loop, and the popup already shows step 1
            // when it is read.
            var sync = ClientManager.Instance.SyncAllData(Kind.All);
            var popup = (PopUpSyncronizationPage)PopupNavigation.Instance.PopupStack.Single();
            Assert.Equal("Passo - 1/9 (Informação do cliente)", popup.Message);

            ((IButtonController)((StackLayout)popup.Content).Children.OfType<Button>().Single()).SendClicked();

            // After cancel the sync returns false without a toast, and no data has been stored.
            Assert.False(Loop.Wait(sync));
            Assert.Empty(toasts);
            Assert.Empty(Table<UserBE>());
            Assert.Empty(PopupNavigation.Instance.PopupStack);
        }
    }
}
