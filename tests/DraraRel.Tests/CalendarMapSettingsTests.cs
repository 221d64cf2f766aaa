/*
 * These tests cover the calendar, intervention map and configuration screens. Each test seeds the
 * local sync tables or preferences, builds the real page with its view model through Show, and
 * then drives controls through the Xamarin.Forms controller interfaces. It then checks the view
 * model, the stored preferences, the popup stack and navigation. All and Find walk the logical
 * tree, while Click and Choose act only on the topmost popup, so they must follow a step that
 * opened one. The constructor filters the session to user 1, and every userId 2 intervention
 * seeded here is expected to stay out of view.
 */
using System;
using System.Collections.Generic;
using Stopwatch = System.Diagnostics.Stopwatch;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DraraRel.Core;
using DraraRel.Core.Controls;
using DraraRel.Core.Helpers;
using DraraRel.Features.AuthPin;
using DraraRel.Features.Calendar;
using DraraRel.Features.Configuration;
using DraraRel.Features.InterventionClientsMap;
using DraraRel.Models;
using DraraRel.Services;
using Matcha.Sync.Mobile;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xunit;
using GMap = Xamarin.Forms.GoogleMaps.Map;

namespace DraraRel.Tests
{
    public class CalendarMapSettingsTests : TestApp
    {
        /// <summary>
        /// This is the first day of the current month, so seeded dates fall in the month the
        /// calendar opens on. For example, if today is 17 March, Month is 1 March and
        /// Month.AddDays(4).AddHours(15) is 5 March at 15:00.
        /// </summary>
        static readonly DateTime Month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        /// <summary>
        /// Bakery is the default customer for Job, and the map tests expect its latitude and
        /// longitude strings to come back as the doubles 38.7107 and -9.1371.
        /// </summary>
        static readonly Entity Bakery = new Entity { KeyId = "C001", Name = "Padaria Lisboeta", Latitude = "38.7107", Longitude = "-9.1371" };

        public CalendarMapSettingsTests()
        {
            // This is the user filter the calendar and map apply, and a job with userId 2 is
            // seeded in both to show it is left out.
            Session.Instance.SelectedUserToFilter = new UserBE { Id = 1, Name = "Técnico Um" };
        }

        /// <summary>
        /// Rows are inserted straight into the local sync table, so the pages read them as already
        /// synced data without a server.
        /// </summary>
        static void Seed(params Intervention[] interventions) => MobileServiceClient.Instance.GetSyncTable<Intervention>().InitialInsert(interventions);

        /// <summary>
        /// The defaults are user 1 and the Bakery customer, and date may be null, which is how the
        /// undated case is seeded.
        /// </summary>
        static Intervention Job(string description, DateTime? date, int userId = 1, Entity customer = null)
            => new Intervention { UserId = userId, Description = description, InterventionDate = date, Customer = customer ?? Bakery };

        /// <summary>
        /// A new Application with the page as the root of a NavigationPage gives
        /// Application.Current and page.Navigation. SendAppearing stands in for the renderer, and
        /// RunUntilIdle lets the loading it starts finish before any assert.
        /// </summary>
        T Show<T>(T page) where T : Page
        {
            new Application { MainPage = new NavigationPage(page) };
            page.SendAppearing();
            Loop.RunUntilIdle();
            return page;
        }

        /// <summary>
        /// This is a depth-first walk over logical children that yields each element before its
        /// children and includes the root itself.
        /// </summary>
        static IEnumerable<Element> All(Element e) => new[] { e }.Concat(((IElementController)e).LogicalChildren.SelectMany(All));

        /// <summary>
        /// It returns the first match in walk order, and First throws when nothing matches, which
        /// fails the test.
        /// </summary>
        static T Find<T>(Element root, Func<T, bool> match = null) where T : Element => All(root).OfType<T>().First(x => match == null || match(x));

        /// <summary>
        /// It searches only the last popup on the stack, so a page button with the same text is
        /// never hit, and it throws when no popup is open.
        /// </summary>
        void Click(string text)
        {
            ((IButtonController)Find<Button>(PopupNavigation.Instance.PopupStack.Last(), b => b.Text == text)).SendClicked();
            Loop.RunUntilIdle();
        }

        /// <summary>
        /// It fires the view's first gesture recognizer, and the cast fails if that one is not a
        /// TapGestureRecognizer.
        /// </summary>
        void Tap(View view)
        {
            ((TapGestureRecognizer)view.GestureRecognizers[0]).SendTapped(view);
            Loop.RunUntilIdle();
        }

        /// <summary>
        /// It selects the first matching item of the first ListView in the top popup. T must be the
        /// type of the items in ItemsSource, or the cast throws.
        /// </summary>
        void Choose<T>(Func<T, bool> match)
        {
            var list = Find<ListView>(PopupNavigation.Instance.PopupStack.Last());
            list.SelectedItem = ((IEnumerable<T>)list.ItemsSource).First(match);
            Loop.RunUntilIdle();
        }

        /// <summary>
        /// Each group is flattened to "Title:desc,desc" so that one Equal checks both the order of
        /// days and the order within a day, for example "&lt;short date of day 5&gt;:manhã,tarde".
        /// </summary>
        static string[] Days(CalendarViewModel model) => model.ListInterventionsGrouped.Select(g => g.Title + ":" + string.Join(",", g.Select(i => i.Description))).ToArray();

        [Fact]
        public void CalendarShowsTheMonthsInterventionsGroupedByDay()
        {
            // Only "dia 2" and the two day-5 jobs should show. The others are another user's,
            // undated, a year back, next month, or deleted.
            Seed(Job("tarde", Month.AddDays(4).AddHours(15)), Job("manhã", Month.AddDays(4).AddHours(9)), Job("dia 2", Month.AddDays(1)),
                 Job("outro técnico", Month.AddDays(1), userId: 2), Job("sem data", null), Job("ano passado", Month.AddYears(-1)),
                 Job("próximo mês", Month.AddMonths(1)), new Intervention { UserId = 1, Description = "apagada", InterventionDate = Month, IsDeleted = true });
            var model = new CalendarViewModel();
            var page = Show(new CalendarPage(model));

            // Within a day the order is by time, so "manhã" at 9:00 comes before "tarde" at 15:00
            // even though it was seeded after it.
            Assert.Equal(new[] { Month.AddDays(1).ToShortDateString() + ":dia 2", Month.AddDays(4).ToShortDateString() + ":manhã,tarde" }, Days(model));
            // The calendar marks exactly the two days that have interventions, in date order.
            Assert.Equal(new[] { Month.AddDays(1), Month.AddDays(4) }, Find<XamForms.Controls.Calendar>(page).SpecialDates.Select(d => d.Date));
            // The page list is bound to the model's grouped collection instance itself, so
            // regrouping shows without rebinding.
            Assert.Same(model.ListInterventionsGrouped, Find<ListView>(page).ItemsSource);
        }

        [Fact]
        public void CalendarArrowsRegroupForTheShownMonth()
        {
            Seed(Job("este mês", Month), Job("próximo mês", Month.AddMonths(1).AddDays(2)), Job("mês passado", Month.AddDays(-1)));
            var model = new CalendarViewModel();
            var calendar = Find<XamForms.Controls.Calendar>(Show(new CalendarPage(model)));

            // Moving forward a month regroups the model for that month, and only the job two days
            // into next month is left.
            calendar.NextMonth();
            Loop.RunUntilIdle();
            Assert.Equal(new[] { Month.AddMonths(1).AddDays(2).ToShortDateString() + ":próximo mês" }, Days(model));

            // Two steps back land on the month before Month, whose last day, Month.AddDays(-1),
            // holds "mês passado".
            calendar.PreviousMonth();
            calendar.PreviousMonth();
            Loop.RunUntilIdle();
            Assert.Equal(new[] { Month.AddDays(-1).ToShortDateString() + ":mês passado" }, Days(model));
        }

        [Fact]
        public void ChoosingADayScrollsToItsFirstIntervention()
        {
            // Both jobs are on day 4, and the earlier one, at 8:00, is seeded second.
            Seed(Job("segunda", Month.AddDays(3).AddHours(11)), Job("primeira", Month.AddDays(3).AddHours(8)));
            var model = new CalendarViewModel();
            var calendar = Find<XamForms.Controls.Calendar>(Show(new CalendarPage(model)));
            var scrolledTo = new List<string>();
            model.ScroolToInterventionOnListTapped += i => scrolledTo.Add(i.Description);

            // Selecting a day that has jobs raises the scroll event once with its earliest job,
            // "primeira".
            calendar.SelectDate(Month.AddDays(3));
            // Day 6 has no jobs, so no event is raised, yet SelectedDate still moves to it.
            calendar.SelectDate(Month.AddDays(5));

            Assert.Equal(new[] { "primeira" }, scrolledTo);
            Assert.Equal(Month.AddDays(5), model.SelectedDate);
        }

        [Fact]
        public void MapPinsTheInterventionsWhoseCustomerHasALocation()
        {
            // Only the first job gets a pin. The customer "Maria" has no coordinates, and the
            // userId 2 job is filtered out.
            Seed(Job("avaria", Month, customer: Bakery), Job("sem local", Month, customer: new Entity { KeyId = "C003", Name = "Maria" }),
                 Job("outro técnico", Month, userId: 2));
            var map = Find<GMap>(Show(new InterventionClientsMapPage(new InterventionClientsMapViewModel())));

            // Assert.Single fails if the map holds zero pins or more than one.
            var pin = Assert.Single(map.Pins);
            Assert.Equal("Padaria Lisboeta", pin.Label);
            Assert.Equal((38.7107, -9.1371), (pin.Position.Latitude, pin.Position.Longitude));
        }

        [Fact]
        public void TappingAPinOffersToOpenTheInterventionOrNavigateThere()
        {
            Seed(Job("avaria", Month));
            var page = Show(new InterventionClientsMapPage(new InterventionClientsMapViewModel()));
            var map = Find<GMap>(page);
            // Console output is captured because the maps launch is seen only as a "[maps]" line.
            // The finally block restores Console.Out even when Click throws.
            var console = new StringWriter();
            var stdout = Console.Out;
            Console.SetOut(console);
            try
            {
                // SendPinClicked is the map's tap hook, and it opens a popup whose buttons are
                // "Navegar" and "Abrir".
                map.SendPinClicked(map.Pins[0]);
                Loop.RunUntilIdle();
                Click("Navegar");
            }
            finally { Console.SetOut(stdout); }
            Assert.Contains("[maps] Padaria Lisboeta 38.7107,-9.1371", console.ToString());

            // A second tap is needed because choosing "Navegar" closed the first popup.
            map.SendPinClicked(map.Pins[0]);
            Loop.RunUntilIdle();
            Click("Abrir");
            Assert.Empty(PopupNavigation.Instance.PopupStack);
            // A count of 2 means that "Abrir" pushed one page on top of the map page.
            Assert.Equal(2, page.Navigation.NavigationStack.Count);
        }

        [Fact]
        public void ChoosingAnotherWarehouseSyncsItsStockForTheComponents()
        {
            // A local WebApiServer over DataFolder is started, and the using block disposes it
            // when the test ends, even on failure.
            using (var server = new WebApiServer(DataFolder, 3600))
            {
                // The stored credentials are what TryLoginToClientAPI uses against the server
                // address.
                Variables.Instance.SetSecureStorageValue(Variables.SecureStorageEnum.smartConnectUsername, "xdtecnico");
                Variables.Instance.SetSecureStorageValue(Variables.SecureStorageEnum.smartConnectPassword, "xd2024");
                var login = ClientManager.Instance.TryLoginToClientAPI(server.Address);
                // The login task completes only as the loop runs, so RunUntil pumps the loop until
                // it is done or times out.
                RunUntil(() => login.IsCompleted);
                Variables.Instance.SetPreference(Variables.PreferenceEnum.CurrentSelectedWarehouseId, "1");
                MobileServiceClient.Instance.GetSyncTable<WarehouseBE>().InitialInsert(new[] { new WarehouseBE { Id = 1, Description = "Armazém Central" }, new WarehouseBE { Id = 2, Description = "Carrinha 1" } });
                var page = Show(new ConfigurationPage(new ConfigurationViewModel()));
                // The current warehouse name is the page's gray label, and this test identifies it
                // only by that colour.
                Assert.Equal("Armazém Central", Find<Label>(page, l => l.TextColor == Color.Gray).Text);

                // The warehouse picker is the image whose tap recognizer has the CommandParameter
                // "Warehouse".
                Tap(Find<Image>(page, i => i.GestureRecognizers.OfType<TapGestureRecognizer>().Any(g => (string)g.CommandParameter == "Warehouse")));
                Choose<WarehouseBE>(w => w.Id == 2);
                // Choosing starts a stock sync against the server, and the popup leaves only after
                // it completes, so the test waits for an empty stack.
                RunUntil(() => PopupNavigation.Instance.PopupStack.Count == 0);

                Assert.Equal("2", Variables.Instance.GetPreference(Variables.PreferenceEnum.CurrentSelectedWarehouseId));
                Assert.Equal("Carrinha 1", Variables.Instance.GetPreference(Variables.PreferenceEnum.CurrentSelectedWarehouseDescription));
                Assert.Equal("Carrinha 1", Find<Label>(page, l => l.TextColor == Color.Gray).Text);
                // The local stock table now holds the items the server returned for the chosen
                // warehouse. OrderBy makes the check independent of row order.
                Assert.Equal(new[] { "CAB001", "FUS004", "TOM002" }, MobileServiceClient.Instance.GetSyncTable<SimpleItemStock>().ToList().Select(s => s.ItemKeyId).OrderBy(k => k));
            }
        }

        [Fact]
        public void ChosenDaysToSyncAreTheReminderDays()
        {
            var page = Show(new ConfigurationPage(new ConfigurationViewModel()));
            // The reminder label is the one whose text ends with "dia(s)", and it starts at 3.
            var reminder = Find<Label>(page, l => l.Text != null && l.Text.EndsWith("dia(s)"));
            Assert.Equal("3 dia(s)", reminder.Text);

            // The days picker is the image whose recognizer has a null CommandParameter, which
            // sets it apart from the warehouse picker.
            Tap(Find<Image>(page, i => i.GestureRecognizers.OfType<TapGestureRecognizer>().Any(g => g.CommandParameter == null)));
            // The list items are KeyValuePair<int, string> pairs, and choosing Key 7 selects 7
            // days.
            Choose<KeyValuePair<int, string>>(d => d.Key == 7);

            Assert.Equal("7", Variables.Instance.GetPreference(Variables.PreferenceEnum.NumberDaysTillSync));
            Assert.Equal("7 dia(s)", reminder.Text);
            // The popup closes by itself once a day count is chosen.
            Assert.Empty(PopupNavigation.Instance.PopupStack);
        }

        [Fact]
        public void PinSwitchTurnsPinLoginOffAndOn()
        {
            var page = Show(new ConfigurationPage(new ConfigurationViewModel()));
            // The first Switch in the tree is the PIN switch, while StockLimitSwitch takes the
            // last one.
            var pinSwitch = Find<Switch>(page);
            Assert.False(pinSwitch.IsToggled);

            // With no PIN stored, turning it on defines one first; an empty PIN is refused.
            pinSwitch.IsToggled = true;
            Loop.RunUntilIdle();
            // Turning the switch on with no PIN stored pushes AuthPinPage.
            var pinPage = Assert.IsType<AuthPinPage>(page.Navigation.NavigationStack.Last());
            // The switch is set back off until a PIN is actually saved.
            Assert.False(pinSwitch.IsToggled);
            ((IButtonController)Find<Button>(pinPage)).SendClicked();
            Loop.RunUntilIdle();
            // Confirming with an empty entry shows the "PIN incorreto" question popup, which must
            // be dismissed before retrying.
            Assert.Equal("PIN incorreto", ((PopUpQuestionPage)PopupNavigation.Instance.PopupStack.Last()).Message);
            Click("Ok");
            // A valid PIN pops AuthPinPage and turns the switch on. It also stores "Y" and writes
            // the PIN to secure storage.
            Find<Entry>(pinPage).Text = "2468";
            ((IButtonController)Find<Button>(pinPage)).SendClicked();
            Loop.RunUntilIdle();
            Assert.Same(page, page.Navigation.NavigationStack.Last());
            Assert.True(pinSwitch.IsToggled);
            Assert.Equal("Y", Variables.Instance.GetPreference(Variables.PreferenceEnum.LogginWithPinFeatureActive));
            Assert.Equal("2468", Variables.Instance.GetSecureStorageValue(Variables.SecureStorageEnum.PinFeatureUserPin));

            // Once a PIN exists, toggling writes the preference directly with no page or popup,
            // and it does so synchronously, with no RunUntilIdle needed.
            pinSwitch.IsToggled = false;
            Assert.Equal("N", Variables.Instance.GetPreference(Variables.PreferenceEnum.LogginWithPinFeatureActive));
            pinSwitch.IsToggled = true;
            Assert.Equal("Y", Variables.Instance.GetPreference(Variables.PreferenceEnum.LogginWithPinFeatureActive));
        }

        [Fact]
        public void StockLimitSwitchChangesTheQuantityLimit()
        {
            // The stock-limit switch is the last Switch in walk order, and it starts on.
            var limitSwitch = All(Show(new ConfigurationPage(new ConfigurationViewModel()))).OfType<Switch>().Last();
            Assert.True(limitSwitch.IsToggled);

            limitSwitch.IsToggled = false;
            // Turning it off stores false, which is read back through GetPreferenceBool.
            Assert.False(Variables.Instance.GetPreferenceBool(Variables.PreferenceEnum.LimitAddMoreItemsThanCurrentWharehouseStock));
        }

        [Fact]
        public void ClearDataEmptiesTheLocalStoreAfterAsking()
        {
            // One job and a last-session user id are seeded so that clearing has something to
            // remove.
            Seed(Job("avaria", Month));
            Variables.Instance.SetPreference(Variables.PreferenceEnum.LastSessionSelectedUserId, "1");
            var page = Show(new ConfigurationPage(new ConfigurationViewModel()));
            // The first Button on the configuration page is the clear-data button.
            var clear = Find<Button>(page);

            ((IButtonController)clear).SendClicked();
            Loop.RunUntilIdle();
            // Answering "Não" leaves the local table untouched.
            Click("Não");
            Assert.Single(MobileServiceClient.Instance.GetSyncTable<Intervention>().ToList());

            ((IButtonController)clear).SendClicked();
            Loop.RunUntilIdle();
            // Answering "Sim" empties the interventions table and clears the session's user
            // filter.
            Click("Sim");
            Assert.Empty(MobileServiceClient.Instance.GetSyncTable<Intervention>().ToList());
            Assert.Null(Session.Instance.SelectedUserToFilter);
            // The next sign-in is a new user's, which syncs the user's interventions.
            Assert.Equal("", Variables.Instance.GetPreference(Variables.PreferenceEnum.LastSessionSelectedUserId));
            // Clearing replaces the main page's root, so the configuration page is no longer on
            // screen.
            Assert.NotSame(page, ((NavigationPage)Application.Current.MainPage).RootPage);
        }

        /// <summary>
        /// This polls a condition while pumping the loop, so asynchronous work such as login or
        /// sync can finish.
        /// </summary>
        void RunUntil(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            // The wait stops after 20 seconds so that a stuck condition cannot hang the test run.
            while (!done() && watch.Elapsed < TimeSpan.FromSeconds(20))
                Loop.RunUntilIdle(50);
            // The condition is checked once more after the loop, which turns a timeout into a test
            // failure.
            Assert.True(done());
        }

    }
}
