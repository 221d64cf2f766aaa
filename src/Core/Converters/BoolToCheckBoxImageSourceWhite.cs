/*
 * Picks the white checkbox images from a boolean binding. Only a true value shows the filled box;
 * false, null or other types show the empty one, and converting back is not supported.
 */
using System;
using System.Globalization;
using DraraRel.Core.Style;
using Xamarin.Forms;

namespace DraraRel.Core.Converters
{
	public class BoolToCheckBoxImageSourceWhite : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return value as bool? == true ? StyleKit.Images.FilledCheckBoxWhite : StyleKit.Images.EmptyCheckBoxWhite;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
