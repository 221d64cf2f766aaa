/*
 * Code-behind for the timer page. Its three buttons forward to StartTapped, StopTapped and
 * PassTimeToIntervention on the view model, and leaving the page calls StopTimer.
 */
using System;
using Xamarin.Forms.Xaml;
using DraraRel.Core;
using DraraRel.Core.Resx;

namespace DraraRel.Features.InterventionTimer
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InterventionTimerPage : CorePage
    {
        /// <summary>
        /// The title comes from the localized resources.
        /// </summary>
        public InterventionTimerPage(InterventionTimerViewModel _model) : base(_model, AppResources.Timer)
        {
            InitializeComponent();
        }

        void StartClicked(object sender, EventArgs e)
        {
            ((InterventionTimerViewModel)Model).StartTapped();
        }

        void StopClicked(object sender, EventArgs e)
        {
            ((InterventionTimerViewModel)Model).StopTapped();
        }

        void PassTimeClicked(object sender, EventArgs e)
        {
            ((InterventionTimerViewModel)Model).PassTimeToIntervention();
        }

        /// <summary>
        /// The clocks tick only while the page is shown.
        /// </summary>
        protected override void OnDisappearing()
        {
            // Xamarin.Forms also calls this when another page is pushed on top, not only when this
            // page is closed.
            base.OnDisappearing();
            ((InterventionTimerViewModel)Model).StopTimer();
        }
    }
}
