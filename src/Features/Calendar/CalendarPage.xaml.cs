/*
 * Code-behind for a calendar page that lists interventions, wired to a CalendarViewModel passed in
 * as the page's model. The view model raises an event with an intervention, and the page scrolls
 * its list to center that item. Row taps and "more info" image taps share one separate
 * InterventionViewModel, which opens the edit page or a popup. Calendar arrow clicks regroup the
 * list by the month and year that is newly shown.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraraRel.Core;
using DraraRel.Models;
using DraraRel.Core.Style;
using DraraRel.Core.Resx;
using DraraRel.Features.Intervention;

namespace DraraRel.Features.Calendar
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalendarPage : CorePage
    {
        /// <summary>
        /// Kept for the page's lifetime, so CurrentSelectedIntervention holds the most recent tap.
        /// </summary>
        private InterventionViewModel interventionmodel = new InterventionViewModel(false);
        public CalendarPage(CalendarViewModel _model) : base(_model, AppResources.Calendar, false, false, false, true)
        {

            InitializeComponent();
            ((CalendarViewModel)Model).ScroolToInterventionOnListTapped += CalendarPage_ScroolToInterventionOnListTapped;
        }

        private void CalendarPage_ScroolToInterventionOnListTapped(Models.Intervention _intervention)
        {
            try
            {
                // Centers the item with animation; any exception is written to the console and
                // swallowed.
                MyListView.ScrollTo(_intervention, ScrollToPosition.Center, true);
            }
            catch(Exception e){
                Console.WriteLine("#ERROR# - CalendarPage_ScroolToInterventionOnListTapped" + e);
            }

        }

        void MyListView_ItemTapped(object sender, Xamarin.Forms.ItemTappedEventArgs e)
        {
            Models.Intervention SelectedIntervention = e.Item as Models.Intervention;
            interventionmodel.CurrentSelectedIntervention = SelectedIntervention;
            interventionmodel.GoToEditInterventionPage(SelectedIntervention);
        }

        void MoreInfoTapped(object sender, EventArgs e)
        {
            try
            {
                // Reaches the row's intervention through the image's grandparent, so this depends
                // on the image sitting two levels inside the cell layout.
                var SelectedIntervention = (((Xamarin.Forms.Image)sender).Parent.Parent.BindingContext as DraraRel.Models.Intervention);
                interventionmodel.CurrentSelectedIntervention = SelectedIntervention;
                interventionmodel.ShowPopUpMoreInfoTapped(SelectedIntervention);
                
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR# - MoreInfoTapped" + ex);
            }
        }

        void Calendar_ArrowClicked(object sender, XamForms.Controls.DateTimeEventArgs e)
        {
            // Only month and year are passed, so every day of one month gives the same grouping.
            DateTime date = e.DateTime;
            ((CalendarViewModel)Model).GroupInterventionsByMonth(date.Month, date.Year);
        }

        void GroupingHeaderTapped(object sender, EventArgs e){}
    }
}
