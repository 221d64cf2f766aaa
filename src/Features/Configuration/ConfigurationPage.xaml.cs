/*
 * Configuration screen that passes its base page a portrait orientation lock and an empty toolbar
 * button list, then forwards taps from its markup to the view model's search-list, database-reset
 * and days-to-sync actions.
 */
using System;
using Plugin.DeviceOrientation.Abstractions;
using DraraRel.Core;
using DraraRel.Core.Resx;
using Xamarin.Forms;

namespace DraraRel.Features.Configuration
{
    public partial class ConfigurationPage : CorePage
    {
        public ConfigurationPage(ConfigurationViewModel _model) : base(_model, AppResources.Configurations, hideToolBarButton: true, lockOrientation: true, orientationToLock: DeviceOrientations.Portrait, toolbarButtons: Array.Empty<ToolBarButtons>())
        {
            // Hides the navigation back arrow for this page.
            NavigationPage.SetHasBackButton(this, false);
            InitializeComponent();
        }

        private void GoToSearchListPopup(object sender, EventArgs e)
        {
            // Only works for a tap gesture with a non-null parameter, which goes to the view model
            // as text.
            var param = ((TappedEventArgs)e).Parameter.ToString();
            ((ConfigurationViewModel)Model).GoToSearchListPopup(param);
        }

        private void ResetDB(object sender, EventArgs e)
        {
            ((ConfigurationViewModel)Model).ResetDB();
        }
        private void GoToSelectDaysToSync(object sender, EventArgs e)
        {
            ((ConfigurationViewModel)Model).GoToSelectDaysToSync();
        }
    }
}
