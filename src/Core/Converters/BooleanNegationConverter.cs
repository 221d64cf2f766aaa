/*
 * Flips a bound boolean in both binding directions; a null or non-boolean value throws at the cast
 * instead of converting.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace DraraRel.Core.Converters
{
	public class BooleanNegationConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return !(bool)value;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return !(bool)value;
		}
	}
}
