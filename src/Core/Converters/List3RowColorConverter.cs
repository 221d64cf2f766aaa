/*
 * Gives list rows alternating backgrounds: an odd integer index gets the light background, while
 * even indexes and any non-integer value get white. Converting back is refused.
 */
using System;
using System.Globalization;
using DraraRel.Core.Style;
using Xamarin.Forms;

namespace DraraRel.Core.Converters
{
	public class List3RowColorConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Rows alternate between white and the light background by their index.
			return value is int index && index % 2 == 1 ? StyleKit.LightBlueBackgroundColor : Color.White;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
