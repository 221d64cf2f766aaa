/*
 * Shows a list only when the bound value is a collection holding at least one item. A null or
 * non-collection value hides it.
 */
using System;
using System.Globalization;
using System.Collections;
using Xamarin.Forms;

namespace DraraRel.Core.Converters
{
	public class IsListVisible : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return value is ICollection list && list.Count > 0;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
