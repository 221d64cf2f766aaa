/*
 * These tests cover the customer list and the customer edit page against two customers seeded in
 * the constructor. C001 has an address, phone, email and coordinates, while C002 has only the city
 * Porto. Pages are reached as a user reaches them: OpenList roots the list page, and OpenCustomer
 * taps a row and takes the pushed edit page. Toasts are collected from MessagingCenter, and
 * launches of the dialer, mail and maps apps are read from console output through ConsoleOf.
 * Dispose removes the subscription, the popups and DRARAREL_GPS so that nothing carries into the
 * next test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DraraRel.Core;
using DraraRel.Core.Controls;
using DraraRel.Features.Costumer;
using DraraRel.Models;
using Matcha.Sync.Mobile;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xunit;
using Map = Xamarin.Forms.GoogleMaps.Map;

namespace DraraRel.Tests
{
    public class CustomerTests : TestApp
    {
        /// <summary>
        /// Toast texts are kept in the order they arrive, filled by the subscription below.
        /// </summary>
        readonly List<string> toasts = new List<string>();

        public CustomerTests()
        {
            // Only "Toast" messages sent by CoreNavigationLogic are collected.
            MessagingCenter.Subscribe<CoreNavigationLogic, string>(this, "Toast", (s, text) => toasts.Add(text));
            // Rows inserted this way read back as synced, which SavedEdit relies on to tell the
            // edited row apart from the untouched one.
            MobileServiceClient.Instance.GetSyncTable<Entity>().InitialInsert(new[]
            {
                new Entity { KeyId = "C001", Name = "Padaria Lisboeta", Address = "Rua Augusta, 100", City = "Lisboa", ContactPhone = "213456789", ContactEmail = "geral@padaria.pt", Latitude = "38.7107", Longitude = "-9.1371" },
                new Entity { KeyId = "C002", Name = "Oficina Auto Norte", City = "Porto" },
            });
        }

        /// <summary>
        /// Without the unsubscribe, toasts from later tests would keep landing in this instance's
        /// list.
        /// </summary>
        public override void Dispose()
        {
            MessagingCenter.Unsubscribe<CoreNavigationLogic, string>(this, "Toast");
            PopupNavigation.Instance.PopAllAsync();
            Environment.SetEnvironmentVariable("DRARAREL_GPS", null);
            base.Dispose();
        }

        CostumerMainListPage OpenList()
        {
            var page = new CostumerMainListPage(new CostumerViewModel());
            new Application { MainPage = new NavigationPage(page) };
            page.SendAppearing();
            Loop.RunUntilIdle();
            return page;
        }

        /// <summary>
        /// Row 0 is C001 and row 1 is C002, in the list's order. The tap pushes the edit page,
        /// which is then made to appear by hand because no renderer runs.
        /// </summary>
        EditCostumerPage OpenCustomer(int row)
        {
            OpenList().FindByName<ListView>("MyListView").NotifyRowTapped(row, null);
            Loop.RunUntilIdle();
            // This cast fails if the row tap pushed anything other than an EditCostumerPage.
            var page = (EditCostumerPage)((NavigationPage)Application.Current.MainPage).CurrentPage;
            page.SendAppearing();
            Loop.RunUntilIdle();
            return page;
        }

        /// <summary>
        /// This is a depth-first walk that yields every descendant of type T at any depth but never
        /// the root itself.
        /// </summary>
        static IEnumerable<T> Views<T>(Element root) where T : Element
        {
            foreach (var child in ((IElementController)root).LogicalChildren)
            {
                if (child is T found) yield return found;
                foreach (var inner in Views<T>(child)) yield return inner;
            }
        }

        /// <summary>
        /// The tappable actions of the edit page are StackLayouts with a gesture recognizer and a
        /// Label child, and this helper matches them by the label's exact text.
        /// </summary>
        void Tap(Page page, string label)
        {
            // First throws if no such layout exists, so a renamed action fails here.
            var view = Views<StackLayout>(page).First(s => s.GestureRecognizers.Count > 0 && s.Children.OfType<Label>().Any(l => l.Text == label));
            ((TapGestureRecognizer)view.GestureRecognizers[0]).SendTapped(view);
            Loop.RunUntilIdle();
        }

        /// <summary>
        /// The top popup must be a PopUpQuestionPage, or the cast throws.
        /// </summary>
        void Answer(string button)
        {
            var popup = (PopUpQuestionPage)PopupNavigation.Instance.PopupStack.Last();
            ((IButtonController)Views<Button>(popup).First(b => b.Text == button)).SendClicked();
            Loop.RunUntilIdle();
        }

        /// <summary>
        /// Console.Out is swapped for a StringWriter only while the action runs and is restored in
        /// finally even if it throws.
        /// </summary>
        string ConsoleOf(Action action)
        {
            var old = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try { action(); }
            finally { Console.SetOut(old); }
            return output.ToString();
        }

        /// <summary>
        /// The customer being edited is read from the page's model, which is cast to
        /// CostumerViewModel.
        /// </summary>
        static Entity Customer(Page page) => ((CostumerViewModel)((CorePage)page).Model).CurrentSelectedCostumer;

        /// <summary>
        /// This rereads the local table. Single throws on a missing or duplicated key, so a save
        /// that inserted a second C001 would fail here.
        /// </summary>
        static Entity Stored(string keyId) => MobileServiceClient.Instance.GetSyncTable<Entity>().ToList().Single(e => e.KeyId == keyId);

        [Fact]
        public void ListShowsTheSyncedCustomers()
        {
            var list = OpenList().FindByName<ListView>("MyListView");
            // The list shows both seeded customers, in the order C001 then C002.
            Assert.Equal(new[] { "C001", "C002" }, list.ItemsSource.Cast<Entity>().Select(e => e.KeyId));
        }

        [Fact]
        public void SearchNarrowsTheListAndNoMatchLeavesItEmpty()
        {
            var page = OpenList();
            var search = Views<SearchBar>(page).Single();
            var list = page.FindByName<ListView>("MyListView");

            // "PORTO" matches only C002, whose name does not contain it, so the search covers the
            // City field and ignores case.
            search.Text = "PORTO";
            Assert.Equal("C002", list.ItemsSource.Cast<Entity>().Single().KeyId);
            // With no match the list is empty, not unchanged.
            search.Text = "Coimbra";
            Assert.Empty(list.ItemsSource.Cast<Entity>());
            search.Text = null; // the bar's cancel button
            Assert.Equal(new[] { "C001", "C002" }, list.ItemsSource.Cast<Entity>().Select(e => e.KeyId));
        }

        [Fact]
        public void TappingACustomerOpensTheEditPageWithItsPin()
        {
            var page = OpenCustomer(0);
            // The edit page's map is named mapControl. The pin label is the customer Name, and its
            // position is parsed from the stored strings.
            var pin = page.FindByName<Map>("mapControl").Pins.Single();
            Assert.Equal("Padaria Lisboeta", pin.Label);
            Assert.Equal(38.7107, pin.Position.Latitude);
            Assert.Equal(-9.1371, pin.Position.Longitude);
        }

        [Fact]
        public void CustomerWithoutALocationHasNoPin()
        {
            var page = OpenCustomer(1);
            Assert.Equal("C002", Customer(page).KeyId);
            // A customer without coordinates gets no pin at all, not one placed at a default
            // position.
            Assert.Empty(page.FindByName<Map>("mapControl").Pins);
        }

        [Fact]
        public void SavedEditIsStoredAndMarkedNotSynced()
        {
            var page = OpenCustomer(0);
            // The address Entry is found by its current text, which also shows that the page
            // loaded C001's address.
            Views<Entry>(page).Single(e => e.Text == "Rua Augusta, 100").Text = "Rua do Ouro, 5";
            ((IButtonController)Views<Button>(page).Single(b => b.Text == "Guardar")).SendClicked();
            // Saving writes the edited entity back to the local table.
            Loop.RunUntilIdle();

            var stored = Stored("C001");
            Assert.Equal("Rua do Ouro, 5", stored.Address);
            // IsSynced is false only on the edited row, while C002 keeps true.
            Assert.False(stored.IsSynced);
            Assert.True(Stored("C002").IsSynced);
            // The count stays 2, so saving updated C001 in place instead of adding a row.
            Assert.Equal(2, MobileServiceClient.Instance.GetSyncTable<Entity>().ToList().Count);
            Assert.Contains("Cliente guardado!", toasts);
        }

        [Fact]
        public void NumberEntryRefusesTextThatIsNotAPositiveNumber()
        {
            // The phone Entry is the one with the telephone keyboard.
            var phone = Views<Entry>(OpenCustomer(0)).Single(e => e.Keyboard == Keyboard.Telephone);
            phone.Text = "912000111";
            Assert.Equal("912000111", phone.Text);
            // Text that is not a positive number is replaced by an empty string, not trimmed: both
            // "91a" and "-5" become "".
            phone.Text = "91a";
            Assert.Equal("", phone.Text);
            phone.Text = "-5";
            Assert.Equal("", phone.Text);
        }

        [Fact]
        public void CallAndMailHandTheNumberAndAddressToTheApps()
        {
            var page = OpenCustomer(0);
            // The dialer gets a "tel:" URI built from ContactPhone, and mail gets a "mailto:" URI
            // built from ContactEmail.
            Assert.Contains("[dialer] tel:213456789", ConsoleOf(() => Tap(page, "Ligar")));
            Assert.Contains("[mail] mailto:geral@padaria.pt", ConsoleOf(() => Tap(page, "Enviar email")));
        }

        [Fact]
        public void SetGpsAsksFirstThenStoresThePositionAndMovesThePin()
        {
            // The current GPS position is given as "latitude,longitude" in DRARAREL_GPS, and the
            // asserts below show those values taken up.
            Environment.SetEnvironmentVariable("DRARAREL_GPS", "40.2056,-8.4195");
            var page = OpenCustomer(0);
            var map = page.FindByName<Map>("mapControl");

            // Tapping only asks first, and the latitude stays at its old value until the question
            // is answered.
            Tap(page, "Definir posição GPS atual como localização");
            Assert.Equal("38.7107", Customer(page).Latitude);
            // "Sim" stores both coordinates as strings, moves the single pin, and centres the
            // map's VisibleRegion on the new latitude.
            Answer("Sim");

            Assert.Equal("40.2056", Customer(page).Latitude);
            Assert.Equal("-8.4195", Customer(page).Longitude);
            // There is still exactly one pin, moved rather than added.
            Assert.Equal(40.2056, map.Pins.Single().Position.Latitude);
            Assert.Equal(40.2056, map.VisibleRegion.Center.Latitude);
            Assert.Empty(PopupNavigation.Instance.PopupStack);
        }

        [Fact]
        public void AnsweringNoKeepsTheLocation()
        {
            Environment.SetEnvironmentVariable("DRARAREL_GPS", "40.2056,-8.4195");
            var page = OpenCustomer(0);
            Tap(page, "Definir posição GPS atual como localização");
            // "Não" keeps both the stored latitude and the pin where they were.
            Answer("Não");

            Assert.Equal("38.7107", Customer(page).Latitude);
            Assert.Equal(38.7107, page.FindByName<Map>("mapControl").Pins.Single().Position.Latitude);
        }

        [Fact]
        public void NavigateOpensTheMapsAppAtTheCustomer()
        {
            var page = OpenCustomer(0);
            Assert.Contains("[maps] Padaria Lisboeta 38.7107,-9.1371", ConsoleOf(() => Tap(page, "Navegar")));
        }

        [Fact]
        public void NavigateWithoutALocationOnlyWarns()
        {
            // C002 has no coordinates, so no maps line is written and only the warning toast
            // appears.
            var page = OpenCustomer(1);
            Assert.DoesNotContain("[maps]", ConsoleOf(() => Tap(page, "Navegar")));
            Assert.Contains("Cliente sem localização definida!", toasts);
        }
    }
}
