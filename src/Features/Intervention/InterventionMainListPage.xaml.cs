/*
 * Xamarin.Forms page that lists interventions and hands each user action to its
 * InterventionViewModel, which it casts back from the base page's Model. The constructor also adds
 * a single Sync toolbar button that calls the view model's SyncInterventions.
 */
using System;
using Xamarin.Forms;
using DraraRel.Core;
using DraraRel.Models;
using Plugin.DeviceOrientation.Abstractions;
using DraraRel.Core.Resx;
using DraraRel.Core.Style;

namespace DraraRel.Features.Intervention
{
    public partial class InterventionMainListPage : CorePage
    {
        public InterventionMainListPage(InterventionViewModel _model) :
            base(_model, AppResources.Interventions, false, false, false, false, DeviceOrientations.Portrait,
                 new ToolBarButtons[] { new ToolBarButtons { ToolBarButtonName = AppResources.Sync, ToolBarButtonIcon = StyleKit.Images.SyncToolbarShort, ToolBarButtonAction = _model.SyncInterventions } })
        {
            InitializeComponent();
        }

        void MyListView_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // The `as` cast gives null when the tapped item is not an Intervention, and that null
            // is still passed on.
            Models.Intervention tappedIntervention = e.Item as Models.Intervention;
            ((InterventionViewModel)Model).GoToEditInterventionPage(tappedIntervention);
        }

        /// <summary>
        /// Passes null to the same method the item-tap handler gives the tapped intervention.
        /// </summary>
        void CreateNewInterventionClicked(object sender, EventArgs e)
        {
            ((InterventionViewModel)Model).GoToEditInterventionPage(null);
        }

        void MoreInfoTapped(object sender, EventArgs e)
        {
            // This reads the binding context two parents above the Image, so the XAML nesting must
            // stay the same. A different nesting yields null or the wrong object, and a sender
            // that is not an Image throws.
            Models.Intervention tappedIntervention = ((Image)sender).Parent.Parent.BindingContext as Models.Intervention;
            ((InterventionViewModel)Model).ShowPopUpMoreInfoTapped(tappedIntervention);
        }
    }
}
