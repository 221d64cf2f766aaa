using System;
using System.Globalization;
using DraraRel.Core.Helpers;
using Xamarin.Forms;

namespace DraraRel.Core.Converters
{
	public class NullableDoubleConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return (value as double?)?.ToString(CultureInfo.InvariantCulture) ?? "";
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// An empty entry gives null; otherwise the text is read with either decimal separator.
			var text = value as string;
			if (string.IsNullOrWhiteSpace(text)) return null;
			return (double?)Utils.SafelyConvertToDouble(text, 2);
		}
	}
}
