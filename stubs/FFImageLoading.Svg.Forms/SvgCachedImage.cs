// Stand-in for FFImageLoading.Svg.Forms (not served by NuGet): the XAML's spinner image is a plain
// Xamarin.Forms Image; nothing is loaded or animated.
using Xamarin.Forms;

namespace FFImageLoading.Svg.Forms
{
    public class SvgCachedImage : Image
    {
    }
}
