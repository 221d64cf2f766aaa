using System;
using System.Globalization;
using System.Collections.Generic;
using System.Linq;
using DraraRel.Models;
using Xamarin.Forms;

namespace DraraRel.Core.Converters
{
	public class IntervHourlogOpened : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// An entry with an opening time and no closure time is a running timer.
			return value is IEnumerable<InterventionHoursLog> log && log.Any(x => x.OpeningTime.HasValue && !x.ClosureTime.HasValue);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
