/*
 * XAML markup extension that looks up its Text key in the AppResources resource set, using a
 * culture fixed at construction. It falls back to pt-BR if reading AppResources.Culture throws. A
 * null key yields an empty string, and a key with no entry yields the key itself.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraraRel.Core.Resx
{
    [ContentProperty("Text")]
    public class TranslateExtension : IMarkupExtension
    {
        private readonly CultureInfo ci;
        private const string ResourceId = "DraraRel.Core.Resx.AppResources";

        public TranslateExtension()
        {
            try
            {
                ci = AppResources.Culture; // set during initialization
            }
            catch (Exception)
            {
                // It can fallback to Brazilian Portuguese
                ci = new CultureInfo("pt-BR", false);
            }
        }

        public string Text { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            if (Text == null)
                return "";

            // A new ResourceManager is built on each call; with a null culture it uses the current
            // UI culture.
            var translation = new ResourceManager(ResourceId, typeof(TranslateExtension).GetTypeInfo().Assembly).GetString(Text, ci);
            if (translation == null)
                translation = Text; // returns the key, which GETS DISPLAYED TO THE USER
            return translation;
        }
    }
}
