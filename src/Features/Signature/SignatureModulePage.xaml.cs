/*
 * Shows a signature pad page that is locked to portrait and has no toolbar button or back button.
 * When its XAML handler fires, it passes the pad view to the SignatureViewModel.
 */
using System;
using DraraRel.Core;
using DraraRel.Core.Resx;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraraRel.Core.Style;
using Plugin.DeviceOrientation.Abstractions;

namespace DraraRel.Features.Signature
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignatureModulePage : CorePage
    {

        public SignatureModulePage(SignatureViewModel _model) : base(_model: _model, title: AppResources.Signature, hideToolBarButton: true, lockOrientation: true, orientationToLock: DeviceOrientations.Portrait)
        {
            // This hides the navigation bar's back button for this page only. It runs before the
            // page content is built.
            NavigationPage.SetHasBackButton(this, false);
            InitializeComponent();
        }

        /// <summary>
        /// The cast relies on Model being the SignatureViewModel that the constructor passed to the
        /// base page.
        /// </summary>
        private async void FinishedSignature(object sender, EventArgs e)
        {
            ((SignatureViewModel)Model).FinishedSignature(signatureView);
        }
    }
}
