/*
 * Drives the interventions list, edit, more-info, signature and delete screens through real
 * Xamarin.Forms pages, then checks both what the screens show and what the local store holds. The
 * constructor sets preferences, seeds two customers and four interventions into the sync tables,
 * and shows a NavigationPage rooted at the list page, so every test starts on the list. The
 * helpers walk the logical tree to find a label, button, entry or image by its text or image
 * source, fire its tap or click, and run the loop until idle so navigation and popups settle
 * before the asserts. Prompts that pages raise are answered from a queue, which a test fills
 * before each tap that asks. Stored state is read back by local id through the current API.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DraraRel.Core;
using DraraRel.Core.Controls;
using DraraRel.Core.Helpers;
using DraraRel.Core.Style;
using DraraRel.Features.Intervention;
using DraraRel.Features.InterventionDigitalArchive;
using DraraRel.Features.Items;
using DraraRel.Features.Signature;
using DraraRel.Host;
using DraraRel.Models;
using DraraRel.Services;
using Matcha.Sync.Mobile;
using Rg.Plugins.Popup.Services;
using SignaturePad.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace DraraRel.Tests
{
    /// <summary>
    /// The interventions list of user 1 ("Técnico Um"), as a synced device holds it: one open
    /// intervention with a running timer, one concluded, one of user 2 and one deleted.
    /// </summary>
    public class InterventionTests : TestApp
    {
        /// <summary>
        /// Shared with the list page, so after navigation a test can read
        /// CurrentSelectedIntervention from it.
        /// </summary>
        readonly InterventionViewModel Model;
        readonly InterventionMainListPage ListPage;
        readonly NavigationPage Nav;
        /// <summary>
        /// Each prompt dequeues one answer, so a test must enqueue exactly one answer before each
        /// tap that prompts; an empty queue makes Dequeue throw.
        /// </summary>
        readonly Queue<string> PromptAnswers = new Queue<string>();
        /// <summary>
        /// A property rather than a field, so every read goes to whatever API ClientManager holds
        /// at that moment.
        /// </summary>
        ITalteTorAPI Api => ClientManager.Instance.CurrentAPI;

        public InterventionTests()
        {
            // User 1 is the filter the list applies, which is why only interventions 1 and 2 below
            // are expected as rows.
            Session.Instance.SelectedUserToFilter = new UserBE { Id = 1, Name = "Técnico Um" };
            // Semicolon-separated lists that the Type and Status search lists offer in this order,
            // so index 0 of Type is "Avaria" and index 1 of Status is "Em curso", as the
            // new-intervention test asserts.
            Variables.Instance.SetPreference(Variables.PreferenceEnum.InterventionTypes, "Avaria;Manutenção");
            Variables.Instance.SetPreference(Variables.PreferenceEnum.InterventionStatus, "Aberta;Em curso");
            _ = Api; // opens the local store under the app's name
            var cafe = new Entity { KeyId = "C1", Name = "Café Central" };
            // Inserted in the order C1, C2; picking index 1 of the Customer list later yields C2,
            // which the new-intervention test asserts.
            MobileServiceClient.Instance.GetSyncTable<Entity>().InitialInsert(new[] { cafe, new Entity { KeyId = "C2", Name = "Oficina Silva" } });
            // Each row covers one case of the list filter: 1 is open, with an hours-log entry
            // opened an hour ago and no closing time, so its timer shows; 2 is concluded; 3
            // belongs to user 2; 4 is deleted. Rows inserted here read back as synced, which the
            // edit test relies on for row 2.
            MobileServiceClient.Instance.GetSyncTable<Intervention>().InitialInsert(new[]
            {
                new Intervention { Id = 1, Guid = Guid.NewGuid(), UserId = 1, Customer = cafe, Description = "Forno avariado", Urgent = false, Concluded = false,
                    HoursLog = new ObservableCollection<InterventionHoursLog> { new InterventionHoursLog { OpeningTime = DateTime.Now.AddHours(-1) } } },
                new Intervention { Id = 2, Guid = Guid.NewGuid(), UserId = 1, Customer = cafe, Description = "Revisão anual", Concluded = true },
                new Intervention { Id = 3, Guid = Guid.NewGuid(), UserId = 2, Description = "Do outro técnico", Concluded = false },
                new Intervention { Id = 4, Guid = Guid.NewGuid(), UserId = 1, Description = "Apagada", Concluded = false, IsDeleted = true },
            });
            // Answers every prompt that any page raises, at once, with the next queued answer.
            MessagingCenter.Subscribe<Page, PromptArguments>(this, Page.PromptSignalName, (page, prompt) => prompt.SetResult(PromptAnswers.Dequeue()));

            Model = new InterventionViewModel(true);
            ListPage = new InterventionMainListPage(Model);
            Nav = new NavigationPage(ListPage);
            Phone.Show(new Application { MainPage = Nav });
            // Lets the list load its rows before any test reads Rows or RowCell.
            Loop.RunUntilIdle();
        }

        /// <summary>
        /// PopupNavigation.Instance and MessagingCenter outlive this instance, so the prompt
        /// subscription is removed and leftover popups are popped before the next test builds its
        /// own.
        /// </summary>
        public override void Dispose()
        {
            MessagingCenter.Unsubscribe<Page, PromptArguments>(this, Page.PromptSignalName);
            PopupNavigation.Instance.PopAllAsync();
            base.Dispose();
        }

        #region helpers
        /// <summary>
        /// Pre-order walk of the logical tree: the root first, then each child's subtree in order.
        /// First and Last over it therefore follow the order in which views are declared.
        /// </summary>
        static IEnumerable<Element> All(Element root) => new[] { root }.Concat(((IElementController)root).LogicalChildren.SelectMany(All));
        /// <summary>
        /// Returns the first element of type T that passes match, or the first of that type when
        /// match is null; First throws when nothing passes.
        /// </summary>
        static T Find<T>(Element root, Func<T, bool> match = null) where T : Element => All(root).OfType<T>().First(x => match == null || match(x));

        /// <summary>Taps the nearest tappable view holding the label with this text.</summary>
        void TapText(Element root, string text)
        {
            // Climbs from the label through its parents to the first one with a gesture
            // recognizer. The climb must reach such a view before the page, because a page is not
            // a View and the cast would throw.
            Element view = Find<Label>(root, l => l.Text == text);
            while (((View)view).GestureRecognizers.Count == 0) view = view.Parent;
            Tap((View)view);
        }

        /// <summary>
        /// The view's first recognizer must be a TapGestureRecognizer, or the cast throws.
        /// </summary>
        void Tap(View view)
        {
            ((TapGestureRecognizer)view.GestureRecognizers[0]).SendTapped(view);
            // Lets the command's navigation, popups and store writes finish before the caller
            // asserts.
            Loop.RunUntilIdle();
        }

        void Click(Element root, string text)
        {
            ((IButtonController)Find<Button>(root, b => b.Text == text)).SendClicked();
            Loop.RunUntilIdle();
        }

        /// <summary>
        /// The most recently pushed popup; Last throws when no popup is open.
        /// </summary>
        Page TopPopup => PopupNavigation.Instance.PopupStack.Last();
        /// <summary>
        /// Looked up by its x:Name in the list page's name scope.
        /// </summary>
        ListView List => ListPage.FindByName<ListView>("MyListView");
        IEnumerable<Intervention> Rows => List.ItemsSource.Cast<Intervention>();
        /// <summary>
        /// Reads by local id from the store rather than from the list's copy, so the asserts see
        /// what was persisted.
        /// </summary>
        Intervention Stored(string localId) => Api.XdwebapiInterventionGetAsync(localId).Result;
        /// <summary>
        /// The local id must be a Guid string, or the Guid constructor throws.
        /// </summary>
        ObservableCollection<DigitalArchive> Files(string localId) => Api.XdwebapiInterventionFileGetAsync(new Guid(localId)).Result;
        /// <summary>
        /// The cell that the list's template built for that row index.
        /// </summary>
        Cell RowCell(int index) => ((ITemplatedItemsView<Cell>)List).TemplatedItems[index];

        /// <summary>
        /// Finds the field by the tap recognizer whose CommandParameter is the list name
        /// ("Customer", "Type" or "Status"). Tapping it opens a popup holding a ListView, and the
        /// row at index is tapped there.
        /// </summary>
        void PickFromSearchList(string list, int index)
        {
            Tap(All(Nav.CurrentPage).OfType<View>().First(v => v.GestureRecognizers.OfType<TapGestureRecognizer>().Any(t => (string)t.CommandParameter == list)));
            Find<ListView>(TopPopup).NotifyRowTapped(index, null);
            Loop.RunUntilIdle();
        }

        /// <summary>
        /// Taps the last image in the row's cell. In the first test that image is the more-info
        /// icon, after the timer image.
        /// </summary>
        void OpenMoreInfo(string description)
        {
            var index = Rows.ToList().FindIndex(x => x.Description == description);
            Tap(All(RowCell(index)).OfType<Image>().Last());
        }
        #endregion

        /// <summary>
        /// Only interventions 1 and 2 are listed, in that order. A row's first image is the timer,
        /// visible only for the open intervention with a running hours log; its second is the
        /// more-info icon, which uses a different image for a concluded row.
        /// </summary>
        [Fact]
        public void ListShowsTheUsersInterventionsWithTimerAndConcludedMarks()
        {
            Assert.Equal(new[] { "Forno avariado", "Revisão anual" }, Rows.Select(x => x.Description));
            var open = All(RowCell(0)).OfType<Image>().ToList();
            var concluded = All(RowCell(1)).OfType<Image>().ToList();
            Assert.Equal("Café Central", Find<Label>(RowCell(0), l => l.Text == "Café Central").Text);
            Assert.True(open[0].IsVisible);
            Assert.Same(StyleKit.Images.Moreinfo, open[1].Source);
            Assert.False(concluded[0].IsVisible);
            Assert.Same(StyleKit.Images.Moreinfodone, concluded[1].Source);
        }

        [Fact]
        public void NewInterventionIsChosenFilledSavedAndListedForTheNextSync()
        {
            Click(ListPage, "Nova Intervenção");
            var edit = Assert.IsType<EditInterventionPage>(Nav.CurrentPage);
            PickFromSearchList("Customer", 1);
            PickFromSearchList("Type", 0);
            PickFromSearchList("Status", 1);
            Find<Entry>(edit, e => e.Placeholder == "Descrição").Text = "Máquina de café";
            // The three prompts consume their answers in queue order, so each answer is enqueued
            // just before the tap that asks for it.
            PromptAnswers.Enqueue("Não aquece");
            TapText(edit, "Problema");
            PromptAnswers.Enqueue("Resistência trocada");
            TapText(edit, "Solução");
            PromptAnswers.Enqueue("Cliente ausente");
            TapText(edit, "Observações");
            // The only image with the empty-checkbox source is the urgent flag, which the asserts
            // below expect to become true.
            Tap(Find<Image>(edit, i => i.Source == StyleKit.Images.EmptyCheckBox));
            Find<Entry>(edit, e => e.Placeholder == "Horas gastas").Text = "1.5";
            // Saving pops back to the list, and the list shows the new row without a reload from
            // the test.
            Click(edit, "Guardar");

            Assert.Same(ListPage, Nav.CurrentPage);
            var saved = Assert.Single(Rows, x => x.Description == "Máquina de café");
            var stored = Stored(saved.LocalId);
            // Customer index 1 gives C2, Type index 0 gives "Avaria" and Status index 1 gives "Em
            // curso", following the orders seeded in the constructor.
            Assert.Equal(("C2", "Avaria", "Em curso"), (stored.Customer.KeyId, stored.Type, stored.Status));
            Assert.Equal(("Não aquece", "Resistência trocada", "Cliente ausente"), (stored.Problem, stored.Solution, stored.PrivateObs));
            Assert.Equal((true, 1.5), (stored.Urgent, stored.SpentHours));
            // Matches the user set as the filter in the constructor.
            Assert.Equal(1, stored.UserId);
            Assert.False(stored.IsSynced);
        }

        [Fact]
        public void OpenedInterventionIsChangedAndSavedNotSynced()
        {
            // Tapping row 0 opens the edit page for "Forno avariado".
            List.NotifyRowTapped(0, null);
            Loop.RunUntilIdle();
            var edit = Assert.IsType<EditInterventionPage>(Nav.CurrentPage);
            var description = Find<Entry>(edit, e => e.Placeholder == "Descrição");
            Assert.Equal("Forno avariado", description.Text);
            description.Text = "Forno e fogão avariados";
            Click(edit, "Guardar");

            Assert.Equal("Forno e fogão avariados", Rows.First().Description);
            var stored = Stored(Rows.First().LocalId);
            Assert.Equal(("Forno e fogão avariados", false), (stored.Description, stored.IsSynced));
            // The untouched row "Revisão anual" keeps the synced mark it got from the initial
            // insert; only the saved row loses it.
            Assert.True(Stored(Rows.Last().LocalId).IsSynced);
        }

        [Fact]
        public void MoreInfoOffersItsRowsAndFewerWhenConcluded()
        {
            OpenMoreInfo("Revisão anual");
            // A concluded intervention gets no "Cronómetro" and no "Fechar intervenção". The
            // labels are compared in order, so the popup's layout order matters.
            Assert.Equal(new[] { "Componentes", "Arquivo digital", "Imprimir", "Apagar intervenção" }, All(TopPopup).OfType<Label>().Select(l => l.Text));
            PopupNavigation.Instance.PopAllAsync();

            OpenMoreInfo("Forno avariado");
            Assert.Equal(new[] { "Componentes", "Cronómetro", "Arquivo digital", "Imprimir", "Fechar intervenção", "Apagar intervenção" }, All(TopPopup).OfType<Label>().Select(l => l.Text));
            TapText(TopPopup, "Componentes");
            Assert.IsType<InterventionItemsPage>(Nav.CurrentPage);
            // Pops the pushed page and the popup left under it, so the next OpenMoreInfo starts
            // from the list, and TopPopup is the new popup.
            Nav.PopAsync();
            PopupNavigation.Instance.PopAllAsync();
            OpenMoreInfo("Forno avariado");
            TapText(TopPopup, "Arquivo digital");
            Assert.IsType<InterventionDigitalArchivePage>(Nav.CurrentPage);
        }

        [Fact]
        public void ClosingConcludesWithTheClientsSignatureAmongItsFiles()
        {
            OpenMoreInfo("Forno avariado");
            TapText(TopPopup, "Fechar intervenção");
            Click(TopPopup, "Sim");
            var signature = Assert.IsType<SignatureModulePage>(Nav.CurrentPage);
            // One stroke of two points is enough for the pad to count as signed.
            signature.FindByName<SignaturePadView>("signatureView").AddStroke(new[] { new Point(5, 5), new Point(60, 30) });
            Click(signature, "Terminar");

            Assert.Same(ListPage, Nav.CurrentPage);
            Assert.Empty(PopupNavigation.Instance.PopupStack);
            var closed = Rows.Single(x => x.Description == "Forno avariado");
            Assert.True(closed.Concluded);
            Assert.NotNull(closed.ConclusionDate);
            // The signature is stored as the intervention's only file, named with this prefix.
            Assert.StartsWith("sign_client_", Assert.Single(Files(closed.LocalId)).Name);
        }

        [Fact]
        public void BlankSignatureLeavesTheInterventionOpen()
        {
            List.NotifyRowTapped(0, null);
            Loop.RunUntilIdle();
            // On the edit page the Finish image is the close action.
            Tap(Find<Image>(Nav.CurrentPage, i => i.Source == StyleKit.Images.Finish));
            Click(TopPopup, "Sim");
            // No stroke was drawn, so the pad is blank.
            Click(Nav.CurrentPage, "Terminar");

            Assert.Equal("Sem assinatura do cliente a intervenção não foi fechada", ((PopUpQuestionPage)TopPopup).Message);
            Assert.IsType<EditInterventionPage>(Nav.CurrentPage);
            Assert.False(Model.CurrentSelectedIntervention.Concluded);
            // A blank signature stores no file.
            Assert.Empty(Files(Model.CurrentSelectedIntervention.LocalId));
        }

        [Fact]
        public void ConcludedInterventionIsReopenedFromItsPage()
        {
            List.NotifyRowTapped(1, null);
            Loop.RunUntilIdle();
            // Row 1 is the concluded intervention, so its page shows the Reopen image instead of
            // Finish.
            Tap(Find<Image>(Nav.CurrentPage, i => i.Source == StyleKit.Images.Reopen));
            Click(TopPopup, "Sim");

            // After reopening, the page's last image is the close action again.
            Assert.Same(StyleKit.Images.Finish, All(Nav.CurrentPage).OfType<Image>().Last().Source);
            var stored = Stored(Model.CurrentSelectedIntervention.LocalId);
            Assert.Equal((false, null, false), (stored.Concluded, stored.ConclusionDate, stored.IsSynced));
        }

        [Fact]
        public void DeletedInterventionLeavesTheListAndIsStoredDeleted()
        {
            // Taken before deleting, because the row leaves the list and could not be found
            // afterwards.
            var localId = Rows.First().LocalId;
            OpenMoreInfo("Forno avariado");
            TapText(TopPopup, "Apagar intervenção");
            Click(TopPopup, "Sim");

            Assert.Equal(new[] { "Revisão anual" }, Rows.Select(x => x.Description));
            var stored = Stored(localId);
            // The row is kept and marked deleted and unsynced rather than removed from the store.
            Assert.Equal((true, false), (stored.IsDeleted, stored.IsSynced));
        }
    }
}
