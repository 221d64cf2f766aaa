// Stand-in for XamForms.Controls.Calendar (not served by NuGet): a month calendar that keeps the
// shown month, the selected date and the special dates; nothing is drawn. The host turns months
// with PreviousMonth/NextMonth and picks a day with SelectDate.
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;

namespace XamForms.Controls
{
    public class DateTimeEventArgs : EventArgs
    {
        public DateTimeEventArgs() { }
        public DateTimeEventArgs(DateTime dateTime) { DateTime = dateTime; }
        public DateTime DateTime { get; set; }
    }

    public class SpecialDate
    {
        public SpecialDate(DateTime date) { Date = date; }
        public DateTime Date { get; set; }
        public Color BackgroundColor { get; set; } = Color.Default;
        public Color TextColor { get; set; } = Color.Default;
        public bool Selectable { get; set; } = true;
    }

    public class Calendar : ContentView
    {
        static BindableProperty Prop<T>(string name, T defaultValue = default(T), BindingMode mode = BindingMode.OneWay)
            => BindableProperty.Create(name, typeof(T), typeof(Calendar), defaultValue, mode);

        public static readonly BindableProperty WeekdaysBackgroundColorProperty = Prop(nameof(WeekdaysBackgroundColor), Color.Default);
        public static readonly BindableProperty WeekdaysFontSizeProperty = Prop(nameof(WeekdaysFontSize), 18.0);
        public static readonly BindableProperty WeekdaysFontAttributesProperty = Prop(nameof(WeekdaysFontAttributes), FontAttributes.None);
        public static readonly BindableProperty WeekdaysTextColorProperty = Prop(nameof(WeekdaysTextColor), Color.Default);
        public static readonly BindableProperty TitleLabelFormatProperty = Prop(nameof(TitleLabelFormat), "MMM yyyy");
        public static readonly BindableProperty TitleLabelTextColorProperty = Prop(nameof(TitleLabelTextColor), Color.Default);
        public static readonly BindableProperty TitleLeftArrowTextColorProperty = Prop(nameof(TitleLeftArrowTextColor), Color.Default);
        public static readonly BindableProperty TitleRightArrowTextColorProperty = Prop(nameof(TitleRightArrowTextColor), Color.Default);
        public static readonly BindableProperty DatesBackgroundColorProperty = Prop(nameof(DatesBackgroundColor), Color.Default);
        public static readonly BindableProperty DatesBackgroundColorOutsideMonthProperty = Prop(nameof(DatesBackgroundColorOutsideMonth), Color.Default);
        public static readonly BindableProperty DatesTextColorOutsideMonthProperty = Prop(nameof(DatesTextColorOutsideMonth), Color.Default);
        public static readonly BindableProperty BorderColorProperty = Prop(nameof(BorderColor), Color.Default);
        public static readonly BindableProperty DisabledBorderColorProperty = Prop(nameof(DisabledBorderColor), Color.Default);
        public static readonly BindableProperty SelectedBorderColorProperty = Prop(nameof(SelectedBorderColor), Color.Default);
        public static readonly BindableProperty SelectedBorderWidthProperty = Prop(nameof(SelectedBorderWidth), 1);
        public static readonly BindableProperty StartDayProperty = Prop(nameof(StartDay), DayOfWeek.Sunday);
        public static readonly BindableProperty SelectedDateProperty = Prop<DateTime?>(nameof(SelectedDate), null, BindingMode.TwoWay);
        public static readonly BindableProperty SpecialDatesProperty = Prop<ICollection<SpecialDate>>(nameof(SpecialDates));
        public static readonly BindableProperty DateCommandProperty = Prop<ICommand>(nameof(DateCommand));
        public static readonly BindableProperty StartDateProperty = BindableProperty.Create(nameof(StartDate), typeof(DateTime), typeof(Calendar),
            null, defaultValueCreator: b => FirstOfMonth(DateTime.Today));

        public Color WeekdaysBackgroundColor { get => (Color)GetValue(WeekdaysBackgroundColorProperty); set => SetValue(WeekdaysBackgroundColorProperty, value); }
        public double WeekdaysFontSize { get => (double)GetValue(WeekdaysFontSizeProperty); set => SetValue(WeekdaysFontSizeProperty, value); }
        public FontAttributes WeekdaysFontAttributes { get => (FontAttributes)GetValue(WeekdaysFontAttributesProperty); set => SetValue(WeekdaysFontAttributesProperty, value); }
        public Color WeekdaysTextColor { get => (Color)GetValue(WeekdaysTextColorProperty); set => SetValue(WeekdaysTextColorProperty, value); }
        public string TitleLabelFormat { get => (string)GetValue(TitleLabelFormatProperty); set => SetValue(TitleLabelFormatProperty, value); }
        public Color TitleLabelTextColor { get => (Color)GetValue(TitleLabelTextColorProperty); set => SetValue(TitleLabelTextColorProperty, value); }
        public Color TitleLeftArrowTextColor { get => (Color)GetValue(TitleLeftArrowTextColorProperty); set => SetValue(TitleLeftArrowTextColorProperty, value); }
        public Color TitleRightArrowTextColor { get => (Color)GetValue(TitleRightArrowTextColorProperty); set => SetValue(TitleRightArrowTextColorProperty, value); }
        public Color DatesBackgroundColor { get => (Color)GetValue(DatesBackgroundColorProperty); set => SetValue(DatesBackgroundColorProperty, value); }
        public Color DatesBackgroundColorOutsideMonth { get => (Color)GetValue(DatesBackgroundColorOutsideMonthProperty); set => SetValue(DatesBackgroundColorOutsideMonthProperty, value); }
        public Color DatesTextColorOutsideMonth { get => (Color)GetValue(DatesTextColorOutsideMonthProperty); set => SetValue(DatesTextColorOutsideMonthProperty, value); }
        public Color BorderColor { get => (Color)GetValue(BorderColorProperty); set => SetValue(BorderColorProperty, value); }
        public Color DisabledBorderColor { get => (Color)GetValue(DisabledBorderColorProperty); set => SetValue(DisabledBorderColorProperty, value); }
        public Color SelectedBorderColor { get => (Color)GetValue(SelectedBorderColorProperty); set => SetValue(SelectedBorderColorProperty, value); }
        public int SelectedBorderWidth { get => (int)GetValue(SelectedBorderWidthProperty); set => SetValue(SelectedBorderWidthProperty, value); }
        public DayOfWeek StartDay { get => (DayOfWeek)GetValue(StartDayProperty); set => SetValue(StartDayProperty, value); }
        public DateTime? SelectedDate { get => (DateTime?)GetValue(SelectedDateProperty); set => SetValue(SelectedDateProperty, value); }
        public ICollection<SpecialDate> SpecialDates { get => (ICollection<SpecialDate>)GetValue(SpecialDatesProperty); set => SetValue(SpecialDatesProperty, value); }
        public ICommand DateCommand { get => (ICommand)GetValue(DateCommandProperty); set => SetValue(DateCommandProperty, value); }

        /// <summary>First day of the shown month.</summary>
        public DateTime StartDate { get => (DateTime)GetValue(StartDateProperty); set => SetValue(StartDateProperty, FirstOfMonth(value)); }

        public event EventHandler<DateTimeEventArgs> LeftArrowClicked;
        public event EventHandler<DateTimeEventArgs> RightArrowClicked;

        /// <summary>Host hook: the left arrow. Shows the month before and raises LeftArrowClicked.</summary>
        public void PreviousMonth()
        {
            StartDate = StartDate.AddMonths(-1);
            LeftArrowClicked?.Invoke(this, new DateTimeEventArgs(StartDate));
        }

        /// <summary>Host hook: the right arrow. Shows the month after and raises RightArrowClicked.</summary>
        public void NextMonth()
        {
            StartDate = StartDate.AddMonths(1);
            RightArrowClicked?.Invoke(this, new DateTimeEventArgs(StartDate));
        }

        /// <summary>Host hook: a tap on a day. Selects it and runs DateCommand with it.</summary>
        public void SelectDate(DateTime date)
        {
            SelectedDate = date;
            var command = DateCommand;
            if (command != null && command.CanExecute(date))
                command.Execute(date);
        }

        static DateTime FirstOfMonth(DateTime d) => new DateTime(d.Year, d.Month, 1);
    }
}
