/*
 * Backing storage for a menu item's background and text colours.
 */
using Xamarin.Forms;

namespace DraraRel.Features.MainMenu
{
    public partial class MainMenuMasterMenuItem
    {
        private Color _BackgroundColor;
        private Color _TextColor;
    }
}
