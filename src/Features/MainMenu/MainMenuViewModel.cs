/*
 * Menu actions for the main menu: each of the four methods builds a target page around a newly
 * created view model and passes it to the inherited NavigateToNewPage with both flags false.
 */
using DraraRel.Core;
using DraraRel.Features.Costumer;
using DraraRel.Features.Intervention;
using Xamarin.Essentials;
using DraraRel.Features.InterventionClientsMap;
using DraraRel.Features.Calendar;

namespace DraraRel.Features.MainMenu
{
    public class MainMenuViewModel : CoreViewModel
    {
        internal async void GoToCostumers()
        {
            // A new view model is created on every call, so no state from a previous visit carries
            // over.
            this.NavigateToNewPage(new CostumerMainListPage(new CostumerViewModel()), false, false);
        }

        internal async void GoToInterventions()
        {
            // Unlike the other targets, this view model is constructed with an argument of true.
            this.NavigateToNewPage(new InterventionMainListPage(new InterventionViewModel(true)), false, false);
        }

        internal void GoToInterventionsClientsMap()
        {
            this.NavigateToNewPage(new InterventionClientsMapPage(new InterventionClientsMapViewModel()), false, false);
        }

        internal void GoToInterventionsCalendar()
        {
            NavigateToNewPage(new CalendarPage(new CalendarViewModel()), false, false);
        }
    }
}
