/*
 * Runs a stopwatch over one intervention's hours log, where each entry holds an opening and a
 * closing time. Construction sums the stored entries into a reference start time and, when the
 * latest entry is still open, starts a 900 ms Device timer that repaints two elapsed-time strings.
 * StartTapped adds an open entry and restarts the timer. StopTapped clears the flag that keeps the
 * timer alive and closes the latest entry. Both post the whole intervention to the API.
 * PassTimeToIntervention turns closed entries into SpentHours, posts the intervention and leaves
 * the page.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using DraraRel.Core;
using System.Timers;
using DraraRel.Models;
using DraraRel.Services;
using System.Collections.ObjectModel;

namespace DraraRel.Features.InterventionTimer
{
    public class InterventionTimerViewModel : CoreViewModel
    {
        #region ATTRIBUTES
        public Models.Intervention CurrentSelectedIntervention
        {
            get { return _CurrentSelectedIntervention; }
            set
            {
                _CurrentSelectedIntervention = value;
                NotifyPropertyChanged("CurrentSelectedIntervention");

            }
        }
        /// <summary>
        /// These are reference points, not clock readings: each display shows now minus one of
        /// them, so moving them back by stored seconds makes the counters continue from recorded
        /// time.
        /// </summary>
        private DateTime StartTimePartial = DateTime.Now;
        private DateTime StartTimeTotal = DateTime.Now;
        /// <summary>
        /// The timer callback returns this flag on every tick, and a false value ends the Device
        /// timer, so StopTimer takes effect on the next tick, within 900 ms.
        /// </summary>
        private bool _ContinueTimer = true;
        private Models.Intervention _CurrentSelectedIntervention = new Models.Intervention();

        public string DateTimeToDisplayPartial
        {
            get { return _DateTimeToDisplayPartial; }
            set
            {
                _DateTimeToDisplayPartial = value;
                NotifyPropertyChanged("DateTimeToDisplayPartial");

            }
        }

        public string DateTimeToDisplayTotal
        {
            get { return _DateTimeToDisplayTotal; }
            set
            {
                _DateTimeToDisplayTotal = value;
                NotifyPropertyChanged("DateTimeToDisplayTotal");
            }
        }

        /// <summary>
        /// The initial text matches the dd.hh:mm:ss pattern that PaintTimesOnUI writes.
        /// </summary>
        private string _DateTimeToDisplayPartial = "00.00:00:00";
        private string _DateTimeToDisplayTotal = "00.00:00:00";
        #endregion

        #region CONSTRUCTOR.
        public InterventionTimerViewModel(Models.Intervention interv)
        {
            this.CurrentSelectedIntervention = interv;
            // The timer resumes only when the latest entry is still open; otherwise the
            // calculation has already painted both values once.
            if (CalculateDateTimeToDisplayTotal())
            {
                StartTimer();
            }
        }
        #endregion
        /// <summary>
        /// Sums every closed session into SpentHours, stores the intervention, then leaves the page.
        /// Nothing is changed when the log is empty or a session is still open.
        /// </summary>
        internal async void PassTimeToIntervention()
        {
            // Any entry with an opening time but no closing time blocks the calculation, so the
            // fallbacks below never stand in for a missing closing time.
            if (CurrentSelectedIntervention.HoursLog.Where(x => x.OpeningTime.HasValue && !x.ClosureTime.HasValue).Count() > 0)
            {
                await ShowMessage("Não é possível avançar calcular o tempo gasto pois existe um cronometro sem hora de fim especificado. Pare o cronómetro e tente novamente.", "Ok");
                return;
            }

            if (CurrentSelectedIntervention.HoursLog == null || CurrentSelectedIntervention.HoursLog.Count == 0)
            {
                await ShowMessage("Não existem registos de tempos para calcular tempo gasto na intervenção", "Ok");
                return;
            }
            var secondsCount = 0.0;
            foreach (var log in CurrentSelectedIntervention.HoursLog.OrderBy(x => x.OpeningTime))
                secondsCount += ((log.ClosureTime ?? DateTime.Now) - (log.OpeningTime ?? DateTime.Now)).TotalSeconds;

            TimeSpan t = TimeSpan.FromSeconds(secondsCount);

            // The sum is converted to hours and rounded: 5400 s gives 1.5, 100 s gives 0.03, and
            // 450 s (0.125 h) gives 0.13 because midpoints round away from zero.
            CurrentSelectedIntervention.SpentHours = Math.Round(t.TotalHours, 2, MidpointRounding.AwayFromZero);
            await ClientManager.Instance.CurrentAPI.XdwebapiInterventionPostAsync(CurrentSelectedIntervention);
            await PopCurrentPage();
            ShowToast("Sucesso!");
        }
        /// <summary>
        /// Returns true only when the latest entry by opening time has no closing time; in that
        /// case StartTimePartial is set and nothing is painted. Otherwise it resets the partial
        /// start, paints once and returns false, and exceptions are logged and also return false.
        /// </summary>
        private bool CalculateDateTimeToDisplayTotal()
        {
            try
            {
                double secondsCount = new double();
                if (CurrentSelectedIntervention.HoursLog == null)
                {
                    // An empty collection here lets the later taps query HoursLog without null
                    // checks.
                    CurrentSelectedIntervention.HoursLog = new ObservableCollection<InterventionHoursLog>();
                }
                foreach (var log in CurrentSelectedIntervention.HoursLog.OrderBy(x => x.OpeningTime))
                    secondsCount += ((log.ClosureTime ?? DateTime.Now) - (log.OpeningTime ?? DateTime.Now)).TotalSeconds;

                // Example: closed entries of 3600 s and an open one started 600 s ago sum to 4200
                // s, so the total display reads 00.01:10:00.
                this.StartTimeTotal = DateTime.Now.AddSeconds(-secondsCount);


                var lastLine = CurrentSelectedIntervention.HoursLog.OrderByDescending(x => x.OpeningTime).FirstOrDefault();
                if (lastLine != null)
                {
                    if (!lastLine.ClosureTime.HasValue)
                    {
                        // Now minus (now minus opening) gives back the opening time, apart from
                        // the two clock reads, so the partial counter shows only the open session.
                        this.StartTimePartial = DateTime.Now.AddSeconds(-(DateTime.Now - (lastLine.OpeningTime ?? DateTime.Now)).TotalSeconds);
                        return true;
                    }

                }
                StartTimePartial = DateTime.Now;
                PaintTimesOnUI(null, null);

            }
            catch (Exception ex)
            {

                System.Console.WriteLine("#ERROR# - CalculateDateTimeToDisplayTotal" + ex);
            }
            return false;
        }
        internal async void StartTapped()
        {
            try
            {
                var lastLog = CurrentSelectedIntervention.HoursLog.OrderByDescending(x => x.OpeningTime)?.FirstOrDefault();

                // Tapping start while the latest entry is open does nothing.
                if (lastLog == null || lastLog.ClosureTime.HasValue)
                {

                    CurrentSelectedIntervention.HoursLog.Add(new InterventionHoursLog()
                    {
                        OpeningTime = DateTime.Now,
                        InterventionGuid = CurrentSelectedIntervention.Guid
                    });

                    // The open entry just added makes this return true and sets StartTimePartial
                    // to its opening time; the result is not needed because StartTimer follows.
                    CalculateDateTimeToDisplayTotal();
                    StartTimer();
                    await ClientManager.Instance.CurrentAPI.XdwebapiInterventionPostAsync(CurrentSelectedIntervention);
                }

            }
            catch (Exception ex)
            {
                ShowMessage("Erro a atualizar Intervenção", "Ok");
                System.Console.WriteLine("#ERROR# - " + ex);
            }
        }
        internal async void StopTapped()
        {
            try
            {
                // The timer is stopped even when no open entry exists to close.
                StopTimer();
                var lastLog = CurrentSelectedIntervention.HoursLog.OrderByDescending(x => x.OpeningTime)?.FirstOrDefault();
                if (lastLog != null)
                {
                    if (!lastLog.ClosureTime.HasValue)
                    {
                        // Only the latest entry by opening time is closed.
                        lastLog.ClosureTime = DateTime.Now;
                        await ClientManager.Instance.CurrentAPI.XdwebapiInterventionPostAsync(CurrentSelectedIntervention);
                    }

                }
            }
            catch (Exception ex)
            {
                ShowMessage("Erro a atualizar Intervenção", "Ok");
                System.Console.WriteLine("#ERROR# - " + ex);
            }
        }
        internal void StartTimer()
        {
            try
            {



                _ContinueTimer = true;
                Device.StartTimer(TimeSpan.FromMilliseconds(900), () =>
                {
                    PaintTimesOnUI(null, null);
                    return _ContinueTimer;
                });


            }
            catch (Exception ex)
            {
                System.Console.WriteLine("#ERROR# - " + ex);
            }
        }
        internal void StopTimer()
        {
            try
            {

                _ContinueTimer = false;

            }
            catch (Exception ex)
            {
                System.Console.WriteLine("#ERROR# - " + ex);
            }
        }
        /// <summary>
        /// The event-handler signature lets this serve as a handler, but the calls shown pass
        /// nulls.
        /// </summary>
        public void PaintTimesOnUI(object o, EventArgs e)
        {

            // Setting the properties on the main thread keeps the change notifications for bound
            // views on the UI thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                // The "dd" specifier shows whole days padded to two digits, followed by hours,
                // minutes and seconds.
                DateTimeToDisplayPartial = $"{DateTime.Now - StartTimePartial:dd\\.hh\\:mm\\:ss}";

                DateTimeToDisplayTotal = $"{DateTime.Now - StartTimeTotal:dd\\.hh\\:mm\\:ss}";
                return;
            });
        }

    }


}
