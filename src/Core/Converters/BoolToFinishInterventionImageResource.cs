using System;
using System.Globalization;
using DraraRel.Core.Style;
using Xamarin.Forms;

namespace DraraRel.Core.Converters
{
	public class BoolToFinishInterventionImageResource : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// A concluded intervention offers to reopen, an open one to finish.
			return value as bool? == true ? StyleKit.Images.Reopen : StyleKit.Images.Finish;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
