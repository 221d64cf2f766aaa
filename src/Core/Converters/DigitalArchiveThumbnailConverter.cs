using System;
using System.Globalization;
using System.IO;
using System.Linq;
using DraraRel.Core.Style;
using DraraRel.Models;
using Xamarin.Forms;

namespace DraraRel.Core.Converters
{
	public class DigitalArchiveThumbnailConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Pictures show themselves; other files show an icon by their extension.
			if (!(value is DigitalArchive file)) return StyleKit.Images.File;
			var extension = (file.Extension ?? "").ToLowerInvariant();
			// The store keeps a content type such as "image/png" or an extension such as ".png".
			extension = extension.Substring(Math.Max(extension.LastIndexOf('/'), extension.LastIndexOf('.')) + 1);
			if (new[] { "png", "jpg", "jpeg", "gif", "bmp" }.Contains(extension))
			{
				var bytes = file.Content ?? System.Convert.FromBase64String(file.ContentStringRepresentation ?? "");
				return ImageSource.FromStream(() => new MemoryStream(bytes));
			}
			if (extension == "pdf") return StyleKit.Images.Pdf;
			if (extension.StartsWith("doc")) return StyleKit.Images.Doc;
			return StyleKit.Images.File;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
