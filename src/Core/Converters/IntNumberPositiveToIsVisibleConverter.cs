using System;
using System.Globalization;

using Xamarin.Forms;

namespace DraraRel.Core.Converters
{
	public class IntNumberPositiveToIsVisibleConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Any number above zero shows the element; null hides it.
			return value != null && System.Convert.ToDouble(value) > 0;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
