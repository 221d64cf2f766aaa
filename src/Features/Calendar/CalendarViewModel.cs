/*
 * Builds the calendar screen's data. It fetches the signed-in user's interventions, keeps those
 * dated in the shown month, groups them by day into titled collections for the list, and marks
 * each of those days on the calendar. Tapping a day raises an event that asks the page to scroll
 * to that day's first intervention. The shown month is remembered, so Load can rebuild the same
 * month later.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DraraRel.Core;
using DraraRel.Core.Style;
using DraraRel.Services;
using Xamarin.Forms;
using XamForms.Controls;

namespace DraraRel.Features.Calendar
{
    /// <summary>
    /// The interventions of one day, under a header with the date.
    /// </summary>
    public class InterventionsOfDay : ObservableCollection<Models.Intervention>
    {
        public DateTime Date { get; set; }
        public string Title { get; set; }

        public InterventionsOfDay(DateTime date, IEnumerable<Models.Intervention> interventions) : base(interventions)
        {
            Date = date;
            // The header title is the date in the current culture's short date format.
            Title = date.ToShortDateString();
        }
    }

    public class CalendarViewModel : CoreViewModel
    {
        /// <summary>
        /// Asks the page to scroll its list to this intervention.
        /// </summary>
        public event Action<Models.Intervention> ScroolToInterventionOnListTapped;

        // The month the calendar shows; Load regroups it again when the page reappears.
        int ShownMonth = DateTime.Today.Month;
        int ShownYear = DateTime.Today.Year;

        DateTime? _SelectedDate;
        public DateTime? SelectedDate
        {
            get => _SelectedDate;
            set
            {
                _SelectedDate = value;
                NotifyPropertyChanged(nameof(SelectedDate));
            }
        }

        ObservableCollection<SpecialDate> _ListInterventionsCalendar = new ObservableCollection<SpecialDate>();
        public ObservableCollection<SpecialDate> ListInterventionsCalendar
        {
            get => _ListInterventionsCalendar;
            set
            {
                _ListInterventionsCalendar = value;
                NotifyPropertyChanged(nameof(ListInterventionsCalendar));
            }
        }

        ObservableCollection<InterventionsOfDay> _ListInterventionsGrouped = new ObservableCollection<InterventionsOfDay>();
        public ObservableCollection<InterventionsOfDay> ListInterventionsGrouped
        {
            get => _ListInterventionsGrouped;
            set
            {
                _ListInterventionsGrouped = value;
                NotifyPropertyChanged(nameof(ListInterventionsGrouped));
            }
        }

        /// <summary>
        /// A day tapped on the calendar: the list scrolls to the first intervention of that day.
        /// </summary>
        public ICommand DateChosen { get; }

        public CalendarViewModel()
        {
            // The tapped value is compared by its date part, so a value carrying a time still
            // matches the group's midnight key. A day with no interventions does nothing.
            DateChosen = new Command<DateTime>((date) =>
            {
                var first = ListInterventionsGrouped.FirstOrDefault(x => x.Date == date.Date)?.FirstOrDefault();
                if (first != null)
                    ScroolToInterventionOnListTapped?.Invoke(first);
            });
        }

        public override async Task Load()
        {
            await GroupInterventionsByMonth(ShownMonth, ShownYear);
        }

        /// <summary>
        /// The signed-in user's interventions of that month, grouped by the day of their date, and
        /// those days marked on the calendar.
        /// </summary>
        public async Task GroupInterventionsByMonth(int month, int year)
        {
            try
            {
                // Month and year are stored before the fetch, so a later Load reopens this month
                // even if the fetch fails.
                ShownMonth = month;
                ShownYear = year;

                var interventions = await ClientManager.Instance.CurrentAPI.XdwebapiInterventionFilterAsync(Session.Instance.SelectedUserToFilter.Id, null, null);
                // Interventions without a date are dropped. Sorting before grouping keeps both the
                // groups and the items inside each in time order, since GroupBy keeps first-seen
                // order. For example, items at 3rd 14:00, 1st 09:00 and 3rd 08:00 give group 1st
                // [09:00], then group 3rd [08:00, 14:00].
                var days = interventions
                    .Where(x => x.InterventionDate.HasValue && x.InterventionDate.Value.Month == month && x.InterventionDate.Value.Year == year)
                    .OrderBy(x => x.InterventionDate.Value)
                    .GroupBy(x => x.InterventionDate.Value.Date)
                    .Select(x => new InterventionsOfDay(x.Key, x))
                    .ToList();

                // New collections replace the old ones so that the setters raise change
                // notifications and both the list and the calendar rebind.
                ListInterventionsGrouped = new ObservableCollection<InterventionsOfDay>(days);
                // Each day that has interventions becomes a selectable date drawn in the main
                // color with white text.
                ListInterventionsCalendar = new ObservableCollection<SpecialDate>(days.Select(x => new SpecialDate(x.Date)
                {
                    BackgroundColor = StyleKit.MainColor,
                    TextColor = StyleKit.TextMainColorWhite,
                    Selectable = true
                }));
            }
            catch (Exception ex)
            {
                // Failures are only written to the console, so the list and calendar keep their
                // previous contents.
                Console.WriteLine("#ERROR ON# - " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod() + " - " + ex);
            }
        }
    }
}
