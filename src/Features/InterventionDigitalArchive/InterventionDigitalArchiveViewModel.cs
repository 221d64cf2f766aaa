/*
 * Lists, uploads and opens the files attached to one intervention through
 * ClientManager.Instance.CurrentAPI. The constructor loads the list unless told not to. The file
 * picker, camera and signature paths each send their stream through UploadNewInterventionFile and
 * then reload the list with GetAllInterventionFiles. That reload also dismisses any busy popup the
 * caller showed. Opening a file downloads it as Base64, saves the bytes with the ISaveOpenFiles
 * dependency service, and then opens the saved copy.
 */
using Plugin.FilePicker;
using System;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Forms;
using DraraRel.Core;
using DraraRel.Core.Helpers;
using DraraRel.Features.Signature;
using DraraRel.Interfaces;
using DraraRel.Models;
using DraraRel.Services;
using System.Collections.ObjectModel;
using Plugin.Permissions.Abstractions;
using System.Linq;

namespace DraraRel.Features.InterventionDigitalArchive
{
    public class InterventionDigitalArchiveViewModel : CoreViewModel
    {
        Models.Intervention _CurrentSelectedIntervention = new Models.Intervention();
        public Models.Intervention CurrentSelectedIntervention
        {
            get { return _CurrentSelectedIntervention; }
            set { _CurrentSelectedIntervention = value; NotifyPropertyChanged(nameof(CurrentSelectedIntervention)); }
        }

        ObservableCollection<DigitalArchive> _AllInterventionFiles = new ObservableCollection<DigitalArchive>();
        public ObservableCollection<DigitalArchive> AllInterventionFiles
        {
            get { return _AllInterventionFiles; }
            set { _AllInterventionFiles = value; NotifyPropertyChanged(nameof(AllInterventionFiles)); }
        }

        /// <summary>
        /// Passing false for _getInitialData skips the initial fetch, so the caller must call
        /// GetInitialData itself.
        /// </summary>
        public InterventionDigitalArchiveViewModel(Models.Intervention _inter, bool _getInitialData = true)
        {
            CurrentSelectedIntervention = _inter;
            if (_getInitialData)
                GetInitialData();
        }

        internal async void GetInitialData()
        {
            // The busy message shown here is closed by DismissAllPopUps inside
            // GetAllInterventionFiles, which is started but not awaited.
            await ShowBusyMessage("");
            GetAllInterventionFiles();
        }

        private async void GetAllInterventionFiles()
        {
            try
            {
                // An empty LocalId skips the fetch but still dismisses popups, so the list stays
                // as it was.
                if (!string.IsNullOrEmpty(CurrentSelectedIntervention.LocalId))
                {
                    // new Guid throws FormatException when LocalId is not a valid GUID string; the
                    // catch then shows the error message.
                    var responseFiles = await ClientManager.Instance.CurrentAPI.XdwebapiInterventionFileGetAsync(new Guid(CurrentSelectedIntervention.LocalId));
                    // A null response keeps the previous list. Files are sorted newest first, and
                    // a missing CreationDate counts as now, so an undated file sorts ahead of one
                    // created yesterday.
                    if(responseFiles != null)
                        AllInterventionFiles = new ObservableCollection<DigitalArchive>(responseFiles.OrderByDescending(x => x.CreationDate ?? DateTime.Now));
                }
                await DismissAllPopUps();
            }
            catch (Exception ex)
            {
                await ShowMessage("Erro a obter ficheiros", "Ok");
                Console.WriteLine("#ERROR# - GetAllInterventionFiles" + ex?.ToString());
            }
        }

        internal async void ChooseNewFileAndUpload()
        {
            try
            {
                var fileData = await CrossFilePicker.Current.PickFile();
                // A null result from the picker returns before the busy message is shown, so there
                // is no popup to dismiss.
                if (fileData == null)
                    return;
                await ShowBusyMessage("");
                // On success the reload dismisses the busy message; on failure the throw sends
                // control to the catch, which dismisses it.
                if (await UploadNewInterventionFile(fileData.GetStream(), fileData.FileName, CurrentSelectedIntervention.LocalId))
                {
                    GetAllInterventionFiles();
                    await this.ShowToast("Success!");
                }
                else
                    throw new Exception();
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR# - UploadNewInterventionFileClicked" + ex?.ToString());
                await DismissAllPopUps();
                await this.ShowToast("Error on upload new file!");
            }
        }

        /// <summary>
        /// Returns false instead of throwing, so callers branch on the result. After the file is
        /// posted, the intervention is fetched and posted back unchanged; a null fetch skips that
        /// post but still counts as success. The stream is disposed either way.
        /// </summary>
        public async Task<bool> UploadNewInterventionFile(Stream fileStream, string fileName, string interventionGUID)
        {
            try
            {
                var fileParam = new FileParameter(fileStream, fileName);
                await ClientManager.Instance.CurrentAPI.XdwebapiInterventionFilePostAsync(interventionGUID, fileParam);
                var intervention = await ClientManager.Instance.CurrentAPI.XdwebapiInterventionGetAsync(interventionGUID);
                if (intervention != null)
                    await ClientManager.Instance.CurrentAPI.XdwebapiInterventionPostAsync(intervention);
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR# - " + ex?.ToString());
                return false;
            }
            finally { fileStream?.Dispose(); }
        }

        internal async void TakePhoto()
        {
            try
            {
                // The name is built from the current tick count, so photos taken at different
                // ticks get different names.
                var photoName = "photo_" + DateTime.Now.Ticks.ToString() + ".jpg";
                var mediaFile = await Utils.TakePhoto(photoName);
                // If Utils.TakePhoto returns null, GetStream throws NullReferenceException, and
                // the catch only logs it.
                if (await UploadNewInterventionFile(mediaFile.GetStream(), photoName, CurrentSelectedIntervention.LocalId))
                {
                    GetAllInterventionFiles();
                    ShowToast("Success!");
                }
                else
                {
                    ShowToast("Error!");
                    // The throw only moves control to the logging catch, because the error toast
                    // has already been shown.
                    throw new Exception();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR# - TakePhoto" + ex?.ToString());
            }
        }

        internal async void GoToSignaturePage()
        {
            try
            {
                // Open popups are closed before the signature page is pushed.
                await DismissAllPopUps();
                var sigPadVM = new SignatureViewModel();
                // A new SignatureViewModel is made on each call, so SaveSignature is attached once
                // per signature page and receives that page's image stream.
                sigPadVM.FinishedSignatureEventTapped += SaveSignature;
                await NavigateToNewPage(new SignatureModulePage(sigPadVM), false, false);
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR# - DG.GoToSignaturePage" + ex?.ToString());
            }
        }
        private async void SaveSignature(Stream imageStream)
        {
            try
            {
                var signatureName = "sign_client_" + DateTime.Now.Ticks.ToString() + ".png";
                await ShowBusyMessage("");
                // UploadNewInterventionFile disposes imageStream. The finally block dismisses
                // popups on success and on failure alike.
                if (await UploadNewInterventionFile(imageStream, signatureName, CurrentSelectedIntervention.LocalId))
                {
                    GetAllInterventionFiles();
                    ShowToast("Success!");
                }
                else
                    throw new Exception();
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR# - InterventionViewModel.FinishIntervention_Step3" + ex?.ToString());
                ShowToast("Erro a carregar assinatura");
            }
            finally { await DismissAllPopUps(); }
        }

        internal async void GoToOpenInterventionFile(DigitalArchive file)
        {
            try
            {
                // Without storage permission nothing happens and no message is shown, but the
                // finally block still runs.
                if (await Utils.CheckPermission(Permission.Storage))
                {
                    // file.Guid.Value on the next line throws InvalidOperationException when the
                    // Guid is null; the catch then shows the error toast.
                    await ShowBusyMessage("");
                    //Get File as stream
                    var stream = await ClientManager.Instance.CurrentAPI.XdwebapiInterventionFileGetAsync(new Guid(CurrentSelectedIntervention.LocalId), file.Guid.Value);
                    // The API returns the file content as a Base64 string; invalid content throws
                    // FormatException and reaches the error toast.
                    byte[] bytes = Convert.FromBase64String(stream);
                    string fileName = file.Name + file.Extension;

                    //Save file on device
                    var savedFileExtPath = await DependencyService.Get<ISaveOpenFiles>().SaveFile(fileName, bytes);

                    //Open file
                    await DismissAllPopUps();
                    // The file is opened from the path that SaveFile returned, under the same name
                    // it was saved with.
                    DependencyService.Get<ISaveOpenFiles>().OpenFile(savedFileExtPath, fileName);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR# - " + ex?.ToString());
                ShowToast("Error opening file");
            }
            finally
            {
                // DismissAllPopUps is not awaited here, and the finally block runs on every path,
                // including denied permission.
                DismissAllPopUps();
            }
        }
    }
}
