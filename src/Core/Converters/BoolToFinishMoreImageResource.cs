/*
 * Chooses between the more-info and more-info-done images from a boolean binding. Only true gives
 * the done image, and so does no other type, while converting back throws.
 */
using System;
using System.Globalization;
using DraraRel.Core.Style;
using Xamarin.Forms;

namespace DraraRel.Core.Converters
{
	public class BoolToFinishMoreImageResource : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Null counts as not concluded.
			return value as bool? == true ? StyleKit.Images.Moreinfodone : StyleKit.Images.Moreinfo;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
