/*
 * These tests cover an intervention's timer, components and digital archive screens. Each test
 * stores an intervention through the client API, shows its page over a blank root through
 * ScreenTest.Show, and drives buttons, toolbar items, list rows and popups. Afterwards, Reread
 * fetches the intervention again to check what the page saved. Toasts and the message of the last
 * question popup are the other outputs checked. Picked files and photos come from folders the
 * tests fill under DataFolder, and opened files show as "[open]" console lines.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading;
using DraraRel.Core;
using DraraRel.Core.Controls;
using DraraRel.Core.Helpers;
using DraraRel.Features.InterventionDigitalArchive;
using DraraRel.Features.InterventionTimer;
using DraraRel.Features.Items;
using DraraRel.Models;
using DraraRel.Services;
using Matcha.Sync.Mobile;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using SignaturePad.Forms;
using Xamarin.Forms;
using Xunit;

namespace DraraRel.Tests
{
    /// <summary>
    /// An intervention's screens shown over a page of the app, with their popups, messages and toasts.
    /// </summary>
    public abstract class ScreenTest : TestApp
    {
        protected static ITalteTorAPI Api => ClientManager.Instance.CurrentAPI;
        protected readonly List<string> Toasts = new List<string>();
        /// <summary>
        /// Nav is set by Show with a blank root page, so the page under test is pushed and can be
        /// left. Tests compare Nav.CurrentPage to see whether it was.
        /// </summary>
        protected NavigationPage Nav;

        protected ScreenTest()
        {
            // Popups left over from an earlier test are cleared before this one starts.
            PopupNavigation.Instance.PopAllAsync();
            MessagingCenter.Subscribe<CoreNavigationLogic, string>(this, "Toast", (_, text) => Toasts.Add(text));
        }

        public override void Dispose()
        {
            MessagingCenter.Unsubscribe<CoreNavigationLogic, string>(this, "Toast");
            base.Dispose();
        }

        /// <summary>
        /// The intervention is posted through the API, blocking on Result. The returned copy is
        /// what the pages get, and its LocalId is the key Reread looks up.
        /// </summary>
        protected Intervention Stored(Intervention i) => Api.XdwebapiInterventionPostAsync(i).Result;
        /// <summary>
        /// This fetches the stored intervention again, so asserts see what the page saved, not the
        /// object it holds in memory.
        /// </summary>
        protected Intervention Reread(Intervention i) => Api.XdwebapiInterventionGetAsync(i.LocalId).Result;

        protected T Show<T>(T page) where T : Page
        {
            Nav = new NavigationPage(new ContentPage());
            new Application { MainPage = Nav };
            Nav.PushAsync(page);
            page.SendAppearing(); // as the renderer does for the page on screen
            Loop.RunUntilIdle();
            return page;
        }

        protected static IReadOnlyList<PopupPage> Popups => PopupNavigation.Instance.PopupStack;
        /// <summary>
        /// Message is null when there is no popup or the top one is not a question popup.
        /// </summary>
        protected static string Message => (Popups.LastOrDefault() as PopUpQuestionPage)?.Message;

        protected static IEnumerable<Element> All(Element e) => new[] { e }.Concat(((IElementController)e).LogicalChildren.SelectMany(All));
        protected static T Find<T>(Element e, Func<T, bool> match = null) where T : Element => All(e).OfType<T>().First(x => match == null || match(x));
        protected void Click(Element e, string text)
        {
            ((IButtonController)Find<Button>(e, b => b.Text == text)).SendClicked();
            Loop.RunUntilIdle();
        }
        /// <summary>
        /// The toolbar item is found by its text and activated as a tap would activate it.
        /// </summary>
        protected void Tool(Page page, string text)
        {
            ((IMenuItemController)page.ToolbarItems.First(t => t.Text == text)).Activate();
            Loop.RunUntilIdle();
        }
        protected void TapRow(ListView list, int index)
        {
            list.NotifyRowTapped(index, null);
            Loop.RunUntilIdle();
        }
        /// <summary>
        /// It returns the ListView's ItemsSource as a list of T, and the cast throws if the items
        /// are not of type T.
        /// </summary>
        protected static List<T> Rows<T>(ListView list) => ((IEnumerable)list.ItemsSource).Cast<T>().ToList();
    }

    public class InterventionExtrasTests : ScreenTest
    {
        #region Timer
        /// <summary>
        /// The intervention belongs to user 1, has a fresh Guid and the given hours lines, and is
        /// stored before the timer page is shown for it.
        /// </summary>
        InterventionTimerPage Timer(params InterventionHoursLog[] log) =>
            Show(new InterventionTimerPage(new InterventionTimerViewModel(Stored(new Intervention { UserId = 1, Guid = Guid.NewGuid(), HoursLog = new ObservableCollection<InterventionHoursLog>(log) }))));
        static InterventionHoursLog Line(DateTime open, DateTime? close = null) => new InterventionHoursLog { OpeningTime = open, ClosureTime = close };
        /// <summary>
        /// The partial time is the second Label in walk order, shown as "00.00:00:00" before any
        /// time is counted.
        /// </summary>
        static string Partial(Page page) => All(page).OfType<Label>().ElementAt(1).Text;
        InterventionTimerViewModel TimerModel(Page page) => (InterventionTimerViewModel)((CorePage)page).Model;

        [Fact]
        public void StartWritesAnOpenLineAndTheClocksTickUntilThePageGoesAway()
        {
            var page = Timer();
            Assert.Equal("00.00:00:00", Partial(page));
            // "Iniciar" stores one line with an opening time and no closure time.
            Click(page, "Iniciar");

            var line = Reread(TimerModel(page).CurrentSelectedIntervention).HoursLog.Single();
            Assert.NotNull(line.OpeningTime);
            Assert.Null(line.ClosureTime);
            // Waiting just over a second lets at least one tick come due, so the partial label
            // must have moved.
            Thread.Sleep(1100);
            Loop.RunUntilIdle();
            Assert.NotEqual("00.00:00:00", Partial(page));

            // The page is popped and made to disappear, which should stop its clock.
            Nav.PopAsync();
            page.SendDisappearing(); // as the renderer does for a page that leaves the screen
            // The first sleep lets any tick already due run before the baseline is read, so the
            // two later readings, one second apart, must match.
            Thread.Sleep(1000);
            Loop.RunUntilIdle();
            var shown = Partial(page);
            Thread.Sleep(1000);
            Loop.RunUntilIdle();
            Assert.Equal(shown, Partial(page));
        }

        [Fact]
        public void StopClosesTheOpenLine()
        {
            // The single line was opened ten minutes ago and has no closure, so it is still
            // running.
            var page = Timer(Line(DateTime.Now.AddMinutes(-10)));
            Click(page, "Parar");

            var line = Reread(TimerModel(page).CurrentSelectedIntervention).HoursLog.Single();
            Assert.NotNull(line.ClosureTime);
        }

        [Fact]
        public void PassTimeRefusesWhileALineIsOpenAndWithNoLine()
        {
            // With a line still open the page refuses, showing a message that begins "Não é
            // possível", and SpentHours stays null.
            var open = Timer(Line(DateTime.Now.AddMinutes(-10)));
            Click(open, "Passar tempo para a intervenção");
            Assert.StartsWith("Não é possível", Message);
            Assert.Null(TimerModel(open).CurrentSelectedIntervention.SpentHours);
            // This page is made to disappear so that its clock stops before the next page is
            // built.
            open.SendDisappearing();

            // With no lines at all a different message is shown, and the page stays on screen.
            var empty = Timer();
            Click(empty, "Passar tempo para a intervenção");
            Assert.Equal("Não existem registos de tempos para calcular tempo gasto na intervenção", Message);
            Assert.Same(empty, Nav.CurrentPage);
        }

        [Fact]
        public void PassTimePutsTheSummedHoursRoundedInSpentHoursAndLeaves()
        {
            // The first line lasts 1 h and the second 100 s, about 0.0278 h, for a sum of about
            // 1.0278 h. Rounded to two decimals this gives 1.03.
            var start = new DateTime(2024, 5, 2, 9, 0, 0);
            var page = Timer(Line(start, start.AddHours(1)), Line(start.AddHours(2), start.AddHours(2).AddSeconds(100)));
            Click(page, "Passar tempo para a intervenção");

            Assert.Equal(1.03, Reread(TimerModel(page).CurrentSelectedIntervention).SpentHours);
            // On success the timer page is left and the "Sucesso!" toast is sent.
            Assert.NotSame(page, Nav.CurrentPage);
            Assert.Contains("Sucesso!", Toasts);
        }
        #endregion

        #region Components
        /// <summary>
        /// The stock of warehouse 1 is A1 with 4 and B2 with 10. Passing null for warehouse skips
        /// setting the preference, which the no-warehouse test relies on.
        /// </summary>
        InterventionItemsPage Items(string warehouse = "1", params ServiceOrderDetail[] lines)
        {
            var i = Stored(new Intervention { UserId = 1, Details = new ObservableCollection<ServiceOrderDetail>(lines) });
            MobileServiceClient.Instance.GetSyncTable<SimpleItemStock>().InitialInsert(new[] {
                new SimpleItemStock { ItemKeyId = "A1", ItemDescription = "Cabo", WarehouseId = 1, AvailableQuantity = 4 },
                new SimpleItemStock { ItemKeyId = "B2", ItemDescription = "Tomada", WarehouseId = 1, AvailableQuantity = 10 } });
            if (warehouse != null) Variables.Instance.SetPreference(Variables.PreferenceEnum.CurrentSelectedWarehouseId, warehouse);
            return Show(new InterventionItemsPage(new InterventionItemsViewModel(i)));
        }
        InterventionItemsViewModel ItemsModel(Page page) => (InterventionItemsViewModel)((CorePage)page).Model;

        // "Novo artigo", the stock row, then the quantity typed in the selector.
        PopUpQuantitySelector PickItem(Page page, string keyId)
        {
            Click(page, "Novo artigo");
            var list = Find<ListView>(Popups.Last());
            list.SelectedItem = Rows<SimpleItemStock>(list).First(x => x.ItemKeyId == keyId);
            Loop.RunUntilIdle();
            // The quantity selector takes the list's place as the top popup once a stock row is
            // selected.
            return (PopUpQuantitySelector)Popups.Last();
        }
        /// <summary>
        /// The quantity is typed first, then "Ok" confirms it.
        /// </summary>
        void Enter(PopUpQuantitySelector selector, string quantity)
        {
            Find<Entry>(selector).Text = quantity;
            Click(selector, "Ok");
        }

        [Fact]
        public void NewItemListsTheSelectedWarehouseStock()
        {
            var page = Items();
            Click(page, "Novo artigo");

            var rows = Rows<SimpleItemStock>(Find<ListView>(Popups.Last()));
            // "Novo artigo" lists the stock of the selected warehouse 1 in the order A1 then B2.
            Assert.Equal(new[] { "A1", "B2" }, rows.Select(x => x.ItemKeyId));
        }

        [Fact]
        public void AQuantityWithinTheLimitsIsAddedAsALineAndTheSameItemAddsToIt()
        {
            var page = Items();
            // The first pick of A1 with quantity 2 creates one detail line.
            Enter(PickItem(page, "A1"), "2");
            Assert.Equal(2, Reread(ItemsModel(page).SelectedIntervention).Details.Single().Quantity);

            // Picking A1 again adds to the same line instead of adding a second one: 2 + 1.5 =
            // 3.5, both on screen and in storage.
            Enter(PickItem(page, "A1"), "1.5");
            var line = Rows<ServiceOrderDetail>(page.FindByName<ListView>("MyListView")).Single();
            Assert.Equal(3.5, line.Quantity);
            Assert.Equal(3.5, Reread(ItemsModel(page).SelectedIntervention).Details.Single().Quantity);
            Assert.Empty(Popups);
        }

        [Fact]
        public void TappingALineChangesItsQuantity()
        {
            // Tapping a line opens the selector with its current quantity, 3, already in the
            // entry.
            var page = Items("1", new ServiceOrderDetail { ItemKeyId = "A1", Description = "Cabo", Quantity = 3 });
            TapRow(page.FindByName<ListView>("MyListView"), 0);
            Assert.Equal("3", Find<Entry>(Popups.Last()).Text);
            Enter((PopUpQuantitySelector)Popups.Last(), "1");

            Assert.Equal(1, Reread(ItemsModel(page).SelectedIntervention).Details.Single().Quantity);
            // After the edit the line's quantity is 1, and the count the model shows is also 1.
            Assert.Equal(1, ItemsModel(page).SelectedInterventionItemsCount);
        }

        [Fact]
        public void LimitToStockKeepsTheQuantityWithinTheStockAndOffLetsItPass()
        {
            var page = Items();
            // A1 has 4 in stock, so it is the item used to hit the limit.
            var selector = PickItem(page, "A1");
            // Typing 5, above the 4 in stock, leaves the selector at "1" rather than taking the
            // value. Exactly 4 is accepted.
            Find<Entry>(selector).Text = "5";
            Assert.Equal("1", selector.CurrentQuantityStringRep);
            Enter(selector, "4");
            Assert.Equal(4, Reread(ItemsModel(page).SelectedIntervention).Details.Single().Quantity);

            // With the limit preference off, 25 of B2 passes although only 10 are in stock.
            Variables.Instance.SetPreference(Variables.PreferenceEnum.LimitAddMoreItemsThanCurrentWharehouseStock, false);
            Enter(PickItem(page, "B2"), "25");
            Assert.Equal(25, Reread(ItemsModel(page).SelectedIntervention).Details.Single(x => x.ItemKeyId == "B2").Quantity);
        }

        [Fact]
        public void WithNoWarehouseSelectedTheMessageShows()
        {
            // Opening the page with no warehouse sends a toast at once.
            var page = Items(warehouse: null);
            Assert.Contains("Não existe armazém definido!", Toasts);

            // Then "Novo artigo" shows a question popup instead of the stock list.
            Click(page, "Novo artigo");
            Assert.Equal("Não existe armazém definido ou não foi possível obter items do armazém!", Message);
        }
        #endregion

        #region Digital archive
        /// <summary>
        /// Each named file is uploaded with the bytes 1, 2, 3 to a newly stored intervention before
        /// its archive page is shown.
        /// </summary>
        InterventionDigitalArchivePage Archive(params string[] files)
        {
            var i = Stored(new Intervention { UserId = 1 });
            foreach (var name in files)
                Api.XdwebapiInterventionFilePostAsync(i.LocalId, new FileParameter(new MemoryStream(new byte[] { 1, 2, 3 }), name)).Wait();
            return Show(new InterventionDigitalArchivePage(new InterventionDigitalArchiveViewModel(i, true)));
        }
        static List<DigitalArchive> Files(Page page) => Rows<DigitalArchive>(page.FindByName<ListView>("MyListView"));
        /// <summary>
        /// This creates the folder under DataFolder, or keeps it if it exists, and returns its full
        /// path.
        /// </summary>
        string Folder(string name) => Directory.CreateDirectory(Path.Combine(DataFolder, name)).FullName;

        [Fact]
        public void TheListShowsTheInterventionsFiles()
        {
            // The second call shows another intervention on a new Nav, and only that
            // intervention's file is listed.
            Archive("nota.txt", "relatorio.pdf");
            Archive("outra.txt");
            Assert.Equal(new[] { "outra.txt" }, Files(Nav.CurrentPage).Select(x => x.Description));
            Assert.Empty(Popups);
        }

        [Fact]
        public void UploadAddsThePickedFile()
        {
            var page = Archive();
            // The upload picks its file from DataFolder/files, so the file is written there before
            // "Carregar novo" is clicked.
            File.WriteAllText(Path.Combine(Folder("files"), "orcamento.txt"), "100 €");
            Click(page, "Carregar novo");

            Assert.Equal("orcamento.txt", Files(page).Single().Description);
            Assert.Contains("Success!", Toasts);
        }

        [Fact]
        public void CameraAddsAPhoto()
        {
            var page = Archive();
            // The camera's photo is taken from DataFolder/camera, and the stored name starts with
            // "photo_" and ends with .jpg.
            File.WriteAllBytes(Path.Combine(Folder("camera"), "IMG_1.jpg"), new byte[] { 0xFF, 0xD8, 0xFF });
            Tool(page, "Câmara");

            var photo = Files(page).Single();
            Assert.StartsWith("photo_", photo.Name);
            Assert.Equal(".jpg", photo.Extension);
        }

        [Fact]
        public void SignatureAddsTheSignedPicture()
        {
            var page = Archive();
            // "Assinatura" pushes a page holding the pad named signatureView, and one stroke on it
            // is enough to finish.
            Tool(page, "Assinatura");
            var pad = Nav.CurrentPage.FindByName<SignaturePadView>("signatureView");
            pad.AddStroke(new[] { new Point(10, 10), new Point(80, 40) });
            // "Terminar" returns to the archive page and adds a file named
            // sign_client_<digits>.png.
            Click(Nav.CurrentPage, "Terminar");

            Assert.Same(page, Nav.CurrentPage);
            var signature = Files(page).Single();
            Assert.Matches("^sign_client_[0-9]+\\.png$", signature.Description);
            // The stored signature is fetched by the intervention's LocalId and the file's Guid,
            // and it comes back as base64.
            var png = Convert.FromBase64String(Api.XdwebapiInterventionFileGetAsync(new Guid(signature.InterventionLocalId), signature.Guid.Value).Result);
            // The first four bytes are those of a PNG file, so the signature is stored as a real
            // image.
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, png.Take(4));
        }

        [Fact]
        public void TappingAFileSavesAndOpensItWithItsBytes()
        {
            var page = Archive("nota.txt");
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            // Tapping a row writes the file's bytes to DataFolder/saved under its name and then
            // prints an "[open]" line with that path.
            try { TapRow(page.FindByName<ListView>("MyListView"), 0); }
            finally { Console.SetOut(console); }

            var saved = Path.Combine(DataFolder, "saved", "nota.txt");
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(saved));
            Assert.Contains("[open] " + saved, output.ToString());
            Assert.Empty(Popups);
        }
        #endregion
    }
}
