using System;
using System.Globalization;
using System.Collections;
using Xamarin.Forms;

namespace DraraRel.Core.Converters
{
	public class IsListNotVisible : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Shows the "no data" message for a missing or empty list.
			return !(value is ICollection list) || list.Count == 0;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
