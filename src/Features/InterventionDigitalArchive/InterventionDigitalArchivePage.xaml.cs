/*
 * Shows a Xamarin.Forms page for an intervention's digital archive and hands user actions to its
 * view model. The constructor gives CorePage the view model, a title, portrait orientation and two
 * toolbar buttons wired to the model's photo and signature actions. The list-tap and upload
 * handlers cast the base Model back to InterventionDigitalArchiveViewModel and call it.
 */
using System;
using DraraRel.Core;
using DraraRel.Core.Resx;
using DraraRel.Core.Style;
using DraraRel.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Plugin.DeviceOrientation.Abstractions;

namespace DraraRel.Features.InterventionDigitalArchive
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class InterventionDigitalArchivePage : CorePage
	{
		public InterventionDigitalArchivePage(InterventionDigitalArchiveViewModel _model)
            : base(_model, AppResources.DigitalArchive, false, false, false, false, DeviceOrientations.Portrait,
                new ToolBarButtons
                {
                    ToolBarButtonName = AppResources.Camera,
                    ToolBarButtonIcon = StyleKit.Images.CameraToolbarShort,
                    ToolBarButtonAction = _model.TakePhoto
                },
                new ToolBarButtons
                {
                    ToolBarButtonName = AppResources.Signature,
                    ToolBarButtonIcon = StyleKit.Images.SignToolbarShort,
                    ToolBarButtonAction = _model.GoToSignaturePage
                }
            )
        {
			// Builds the XAML-compiled layout, which hooks the list-tap and upload handlers below.
			InitializeComponent();
		}

        void MyListView_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // The as cast yields null when the tapped item is not a DigitalArchive, and that null
            // is passed on as is.
            var tappedItem = e.Item as DigitalArchive;
            ((InterventionDigitalArchiveViewModel)Model).GoToOpenInterventionFile(tappedItem);
        }

        /// <summary>
        /// The cast relies on Model holding the view model given to the constructor.
        /// </summary>
        void UploadNewInterventionFIleClicked(object sender, EventArgs e)
        {
            ((InterventionDigitalArchiveViewModel)Model).ChooseNewFileAndUpload();
        }
    }
}
