/*
 * Turns a boolean binding into a checkbox image. Only true gives the filled box; false, null or a
 * non-boolean value gives the empty one, and converting back throws.
 */
using System;
using System.Globalization;
using DraraRel.Core.Style;
using Xamarin.Forms;

namespace DraraRel.Core.Converters
{
	public class BoolToCheckBoxImageSource : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return value as bool? == true ? StyleKit.Images.FilledCheckBox : StyleKit.Images.EmptyCheckBox;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
