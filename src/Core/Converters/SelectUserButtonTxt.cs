using System;
using System.Globalization;

using Xamarin.Forms;

namespace DraraRel.Core.Converters
{
	public class SelectUserButtonTxt : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// The default empty user shows the prompt instead of a blank name.
			var name = value as string;
			return string.IsNullOrEmpty(name) ? "Selecionar utilizador" : name;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
