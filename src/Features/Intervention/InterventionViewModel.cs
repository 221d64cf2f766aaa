/*
 * Holds one intervention at a time in CurrentSelectedIntervention, which the edit page, the
 * more-info popup, the timer and the closing steps all read and change. After each save,
 * conclusion, reopening or deletion, AllInterventions is fetched again in list mode. Closing runs
 * as a chain: popup button actions and the signature pad's event each start the next step. Most
 * methods are async void, so callers cannot await them, and each catches and logs its own errors.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using DraraRel.Core;
using DraraRel.Core.Controls;
using DraraRel.Core.Resx;
using DraraRel.Features.InterventionDigitalArchive;
using DraraRel.Features.InterventionTimer;
using DraraRel.Features.Signature;
using DraraRel.Models;
using DraraRel.Services;

namespace DraraRel.Features.Intervention
{
    /// <summary>
    /// The signed-in user's interventions: the list, editing one, its more-info popup, closing it
    /// with the client's signature, deleting it and syncing them. Everything is read from and
    /// written to the local store; only the sync reaches the server.
    /// </summary>
    public class InterventionViewModel : CoreViewModel
    {
        #region DATA
        // Set by the main list, so each change reloads the list it shows.
        readonly bool LoadAllInterventions;

        /// <summary>
        /// The list is replaced as a whole on each fetch, never edited item by item.
        /// </summary>
        ObservableCollection<Models.Intervention> _AllInterventions = new ObservableCollection<Models.Intervention>();
        /// <summary>
        /// The setter raises a property change because GetAllInterventions assigns a new
        /// collection. Bindings must follow the property, not only the collection's own changes.
        /// </summary>
        public ObservableCollection<Models.Intervention> AllInterventions
        {
            get { return _AllInterventions; }
            set { _AllInterventions = value; NotifyPropertyChanged(nameof(AllInterventions)); }
        }

        /// <summary>
        /// Starts as an empty intervention, so the edit page's bindings never read null before
        /// something is selected.
        /// </summary>
        Models.Intervention _CurrentSelectedIntervention = new Models.Intervention();
        /// <summary>
        /// Shared state for every screen of this view model. Reassigning it during the closing
        /// steps changes which intervention the later steps save.
        /// </summary>
        public Models.Intervention CurrentSelectedIntervention
        {
            get { return _CurrentSelectedIntervention; }
            set { _CurrentSelectedIntervention = value; NotifyPropertyChanged(nameof(CurrentSelectedIntervention)); }
        }
        #endregion

        #region INIT
        /// <summary>
        /// True is the main list's mode: the user's interventions are loaded at once.
        /// </summary>
        public InterventionViewModel(bool _loadAllInterventions = false)
        {
            LoadAllInterventions = _loadAllInterventions;
            // The fetch is not awaited, so the constructor returns before the list fills. The
            // setter's notification updates the view later.
            if (LoadAllInterventions)
                GetAllInterventions();
        }
        #endregion

        #region METHODS
        /// <summary>
        /// The signed-in user's interventions that are not deleted.
        /// </summary>
        async void GetAllInterventions()
        {
            try
            {
                // Filters by the user held in Session and passes null for the other two filter
                // arguments.
                var interventions = await ClientManager.Instance.CurrentAPI.XdwebapiInterventionFilterAsync(Session.Instance.SelectedUserToFilter.Id, null, null);
                // A null reply keeps the previous list rather than clearing it.
                if (interventions != null)
                    AllInterventions = interventions;
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR ON# - " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod() + " - " + ex);
            }
        }

        /// <summary>
        /// Null opens a new intervention of the signed-in user, dated now.
        /// </summary>
        public async void GoToEditInterventionPage(Models.Intervention intervention = null)
        {
            try
            {
                // An existing intervention is edited in place, as the same object. Only a new one
                // gets empty detail and hours-log collections, so the edit page has lists to add
                // to.
                CurrentSelectedIntervention = intervention ?? new Models.Intervention()
                {
                    UserId = Session.Instance.SelectedUserToFilter.Id,
                    InterventionDate = DateTime.Now,
                    Urgent = false,
                    Concluded = false,
                    Details = new ObservableCollection<ServiceOrderDetail>(),
                    HoursLog = new ObservableCollection<InterventionHoursLog>()
                };
                // The page receives this view model, so it binds to CurrentSelectedIntervention.
                // The two false flags give a normal push rather than a modal or an inserted page.
                await NavigateToNewPage(new EditInterventionPage(this, intervention == null ? AppResources.NewIntervention : "Intervenção"), false, false);
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR ON# - " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod() + " - " + ex);
            }
        }

        /// <summary>
        /// Saves to the local store, which leaves the intervention for the next sync. With
        /// closePage the edit page is left afterwards.
        /// </summary>
        public async void SaveCurrentIntervention(bool closePage)
        {
            try
            {
                // A null reply counts as failure. The throw goes to the catch, which shows the
                // error message and skips closing, reloading and the toast.
                if (await ClientManager.Instance.CurrentAPI.XdwebapiInterventionPostAsync(CurrentSelectedIntervention) == null)
                    throw new Exception();
                // The page is popped before the reload and the toast.
                if (closePage)
                    await PopCurrentPage();
                if (LoadAllInterventions)
                    GetAllInterventions();
                await ShowToast("Sucesso!");
            }
            catch (Exception ex)
            {
                await ShowMessage("Erro a guardar intervenção", "Ok");
                Console.WriteLine("#ERROR ON# - " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod() + " - " + ex);
            }
        }

        public async void ShowPopUpMoreInfoTapped(Models.Intervention intervention = null)
        {
            // Without an argument, the popup acts on the intervention being edited. A list row
            // passes its own intervention.
            await NavigateToNewPage(new InterventionExtraControls(intervention ?? CurrentSelectedIntervention, this));
        }

        public async void GoToInterventionTimerPage()
        {
            // The timer gets the same object, so hours it logs land on CurrentSelectedIntervention
            // and go out with that intervention's next save.
            await NavigateToNewPage(new InterventionTimerPage(new InterventionTimerViewModel(CurrentSelectedIntervention)), false, false);
        }

        /// <summary>
        /// Edits the named text field of the intervention in the platform's prompt; cancelling
        /// keeps the text.
        /// </summary>
        public async void GoToEditorOnPopup(string fieldName, string title)
        {
            try
            {
                // fieldName must name a public string property of Intervention. An unknown name
                // gives null, and a non-string value fails the cast; both throw and are logged by
                // the catch.
                var field = typeof(Models.Intervention).GetProperty(fieldName);
                var text = await Application.Current.MainPage.DisplayPromptAsync(title, string.Empty, "Ok", "Cancelar", initialValue: (string)field.GetValue(CurrentSelectedIntervention) ?? string.Empty);
                // The prompt returns null on Cancel. An empty text confirmed with Ok is still
                // written, which clears the field.
                if (text != null)
                    field.SetValue(CurrentSelectedIntervention, text);
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR ON# - " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod() + " - " + ex);
            }
        }

        /// <summary>
        /// "Customer", "Type" or "Status": the list to pick the intervention's value from.
        /// </summary>
        public async void GoToSearchListPopup(string listName)
        {
            try
            {
                if (listName == "Customer")
                {
                    var customers = await ClientManager.Instance.CurrentAPI.XdwebapiEntityGetAsync();
                    // The popup shows and searches the Entity property "KeyIdAndName". Picking one
                    // sets the whole Entity as the Customer.
                    await NavigateToNewPage(new SearchListPopup<Entity>(customers, "KeyIdAndName", string.Empty, ret => CurrentSelectedIntervention.Customer = ret));
                }
                else
                {
                    // Any name other than "Customer" reaches this branch, and any name other than
                    // "Type" loads the statuses.
                    var names = listName == "Type" ? await ClientManager.Instance.CurrentAPI.XdwebapiInterventionTypeAsync() : await ClientManager.Instance.CurrentAPI.XdwebapiInterventionStatusAsync();
                    // The popup shows and searches a property read by name, so each name is
                    // wrapped in a one-item tuple.
                    await NavigateToNewPage(new SearchListPopup<Tuple<string>>(names.Select(x => Tuple.Create(x)), "Item1", string.Empty, ret =>
                    {
                        // The captured listName decides which field the picked name is written to.
                        if (listName == "Type")
                            CurrentSelectedIntervention.Type = ret.Item1;
                        else
                            CurrentSelectedIntervention.Status = ret.Item1;
                    }));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR ON# - " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod() + " - " + ex);
            }
        }

        #region FINISH INTERVENTION
        /// <summary>
        /// Closing asks first (step 0), stores the intervention so its files have its LocalId
        /// (step 1), takes the client's signature (step 2), and stores it and concludes (step 3).
        /// A concluded intervention is offered to reopen instead.
        /// </summary>
        public async void FinishIntervention_Step0(Models.Intervention intervention = null)
        {
            try
            {
                // A passed intervention becomes the current one, so the later steps and reopening
                // act on it. With none, the one being edited is used.
                CurrentSelectedIntervention = intervention ?? CurrentSelectedIntervention;
                // A concluded intervention only gets the reopen question, and the method returns
                // without offering to close.
                if (CurrentSelectedIntervention.Concluded == true)
                {
                    await ShowPopUpQuestionMessage("Pretende reabrir a intervenção?", false, StackOrientation.Horizontal,
                        new ButtonOption("Sim") { ButtonAction = ReopenIntervention },
                        new ButtonOption("Não"));
                    return;
                }
                await ShowPopUpQuestionMessage("Pretende fechar a intervenção? Será pedida a assinatura do cliente.", false, StackOrientation.Horizontal,
                    new ButtonOption("Sim") { ButtonAction = FinishIntervention_Step1 },
                    new ButtonOption("Não"));
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR ON# - " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod() + " - " + ex);
            }
        }

        async void FinishIntervention_Step1()
        {
            try
            {
                // Step 2 is called without waiting for it and runs on its own from its first await
                // onward.
                await ClientManager.Instance.CurrentAPI.XdwebapiInterventionPostAsync(CurrentSelectedIntervention);
                FinishIntervention_Step2();
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR ON# - " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod() + " - " + ex);
            }
        }

        async void FinishIntervention_Step2()
        {
            try
            {
                // Pops only the question popup on top, so the signature page is not pushed
                // underneath it.
                await DismissAllPopUps();
                var sigPadVM = new SignatureViewModel();
                // Each closing creates a new pad, so its event has exactly this one handler.
                sigPadVM.FinishedSignatureEventTapped += FinishIntervention_Step3;
                await NavigateToNewPage(new SignatureModulePage(sigPadVM), false, false);
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR ON# - " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod() + " - " + ex);
            }
        }

        /// <summary>
        /// A blank pad gives no image, and the intervention stays open with a message that stays
        /// until its Ok.
        /// </summary>
        async void FinishIntervention_Step3(Stream imageStream)
        {
            if (imageStream == null)
            {
                await ShowMessage("Sem assinatura do cliente a intervenção não foi fechada", "Ok");
                return;
            }
            try
            {
                // Ticks make each signature file name distinct, for example sign_client_ followed
                // by the tick count and ".png".
                var signatureName = "sign_client_" + DateTime.Now.Ticks.ToString() + ".png";
                // The busy popup is removed by the DismissAllPopUps in finally, on success and on
                // failure alike.
                await ShowBusyMessage("");
                // Concluded and ConclusionDate are set only after the upload reports success. A
                // false result throws, so the intervention stays open.
                if (await new InterventionDigitalArchiveViewModel(CurrentSelectedIntervention, false).UploadNewInterventionFile(imageStream, signatureName, CurrentSelectedIntervention.LocalId))
                {
                    CurrentSelectedIntervention.Concluded = true;
                    CurrentSelectedIntervention.ConclusionDate = DateTime.Now;
                    // This second save stores the conclusion that step 1's save did not have.
                    await ClientManager.Instance.CurrentAPI.XdwebapiInterventionPostAsync(CurrentSelectedIntervention);
                    if (LoadAllInterventions)
                        GetAllInterventions();
                    await ShowToast("Intervenção fechada!");
                }
                else
                    throw new Exception();
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR ON# - " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod() + " - " + ex);
                // Any failure here, including the save after a successful upload, shows the same
                // upload-error toast.
                await ShowToast("Erro a carregar assinatura");
            }
            finally { await DismissAllPopUps(); }
        }

        async void ReopenIntervention()
        {
            try
            {
                // Both fields are cleared before saving, so the stored intervention is open and
                // has no leftover conclusion date.
                CurrentSelectedIntervention.Concluded = false;
                CurrentSelectedIntervention.ConclusionDate = null;
                await ClientManager.Instance.CurrentAPI.XdwebapiInterventionPostAsync(CurrentSelectedIntervention);
                if (LoadAllInterventions)
                    GetAllInterventions();
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR ON# - " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod() + " - " + ex);
            }
        }
        #endregion

        /// <summary>
        /// Deleting marks the intervention deleted in the local store; the next sync deletes it on
        /// the server.
        /// </summary>
        public async Task DeleteInterventionQuestion(Models.Intervention intervention)
        {
            // The returned Task completes once the question is shown, before the user answers.
            // Deletion uses the passed intervention's LocalId, not CurrentSelectedIntervention.
            await ShowPopUpQuestionMessage("Deseja realmente apagar a intervenção?", false, StackOrientation.Horizontal,
                new ButtonOption("Sim")
                {
                    ButtonAction = async () =>
                    {
                        try
                        {
                            // Only the "Sim" action deletes; its errors are caught inside the
                            // lambda, because nothing awaits it.
                            await ClientManager.Instance.CurrentAPI.XdwebapiInterventionDeleteAsync(intervention.LocalId);
                            if (LoadAllInterventions)
                                GetAllInterventions();
                            await ShowToast("Intervenção apagada!");
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("#ERROR ON# - " + GetType().Name + ".DeleteInterventionQuestion - " + ex);
                        }
                    }
                },
                new ButtonOption("Não"));
        }

        /// <summary>
        /// Sends the local changes and fetches the user's interventions and their files, then shows
        /// them.
        /// </summary>
        public async void SyncInterventions()
        {
            try
            {
                // Both sync types go in one call. Afterwards the top popup is closed and the list
                // is reloaded even when LoadAllInterventions is false.
                await ClientManager.Instance.SyncAllData(ClientManager.SyncTypes.Interventions, ClientManager.SyncTypes.InterventionsFiles);
                await DismissAllPopUps();
                GetAllInterventions();
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR ON# - " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod() + " - " + ex);
            }
        }
        #endregion
    }
}
