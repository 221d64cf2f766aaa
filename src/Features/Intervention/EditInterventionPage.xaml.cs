/*
 * Code-behind for a Xamarin.Forms page that edits an intervention: the constructor hands the
 * InterventionViewModel and title to CorePage along with one Info toolbar button, and each XAML
 * event handler casts the page's Model back to InterventionViewModel and forwards the action to
 * it, so the view model holds the state.
 */
using System;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraraRel.Core;
using DraraRel.Core.Resx;
using DraraRel.Core.Style;

namespace DraraRel.Features.Intervention
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditInterventionPage : CorePage
    {
        /// <summary>
        /// The Info button's action captures the constructor argument directly, so it calls the
        /// same view model that was passed to the base page.
        /// </summary>
        public EditInterventionPage(InterventionViewModel _model, string pageTitle) : base(_model, pageTitle, toolbarButtons: new ToolBarButtons[] { new ToolBarButtons()
        {
            ToolBarButtonName = "Info",
            ToolBarButtonIcon = StyleKit.Images.MoreinfowhiteToolbarShort,
            ToolBarButtonAction = () => { _model.ShowPopUpMoreInfoTapped(); }
        } })
        {
            InitializeComponent();
        }

        void SaveCurrentIntervention(object sender, EventArgs e)
        {
            ((InterventionViewModel)Model).SaveCurrentIntervention(true);
        }

        void UrgentCheckBoxTapped(object sender, EventArgs e)
        {
            var inter = Model as InterventionViewModel;
            // The tap flips the flag on whichever intervention is currently selected, so two taps
            // restore the original value.
            inter.CurrentSelectedIntervention.Urgent = !inter.CurrentSelectedIntervention.Urgent;
        }

        void CheckIfTextIsValidNumber(System.Object sender, TextChangedEventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(e.NewTextValue) && Convert.ToDouble(e.NewTextValue) > 0)
                {
                    return;
                }
            }
            catch (Exception)
            {
            }
        }
        
        //Page Navigation Methods
        void GoToTimerPage(object sender, System.EventArgs e)
        {
            ((InterventionViewModel)Model).GoToInterventionTimerPage();
        }
        
        void FinishIntervention(object sender, System.EventArgs e)
        {
            ((InterventionViewModel)Model).FinishIntervention_Step0();
        }

        /// <summary>
        /// Each editor handler passes a field key and a display title, here "Problem" with the
        /// localized label.
        /// </summary>
        void GoToEditInterventionProblem(object sender, System.EventArgs e)
        {
            ((InterventionViewModel)Model).GoToEditorOnPopup("Problem", AppResources.Problem);
        }
        void GoToEditInterventionSolution(object sender, System.EventArgs e)
        {
            ((InterventionViewModel)Model).GoToEditorOnPopup("Solution", AppResources.Solution);
        }
        void GoToEditInterventionPrivateObs(object sender, System.EventArgs e)
        {
            ((InterventionViewModel)Model).GoToEditorOnPopup("PrivateObs", "Observações");
        }

        void GoToSearchListPopup(object sender, System.EventArgs e)
        {
            // The key comes from the tap gesture's parameter set in XAML, converted to a string
            // before forwarding.
            var tappedEvent = e as TappedEventArgs;
            var param = tappedEvent.Parameter.ToString();
            ((InterventionViewModel)Model).GoToSearchListPopup(param);
        }
    }
}
