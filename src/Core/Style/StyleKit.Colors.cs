/*
 * Declares the shared theme colors as static fields. They start at the default Color value and are
 * not assigned here.
 */
using Xamarin.Forms;

namespace DraraRel.Core.Style
{
    public static partial class StyleKit
    {
        public static Color MainColor;
        public static Color MainDarkerColor;
        public static Color MainLighterColor;
        public static Color LightBlueBackgroundColor;
        public static Color TextMainColorWhite;
        public static Color TextMainColorBlack;
    }
}
