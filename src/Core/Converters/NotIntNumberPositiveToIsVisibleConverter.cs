/*
 * Hides an element for positive numbers by converting any bound value to double and comparing it
 * with zero. A non-null value must be convertible to double, or the conversion throws.
 */
using System;
using System.Globalization;

using Xamarin.Forms;

namespace DraraRel.Core.Converters
{
	public class NotIntNumberPositiveToIsVisibleConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// The opposite of IntNumberPositiveToIsVisibleConverter: null, zero or below shows it.
			return value == null || System.Convert.ToDouble(value) <= 0;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
