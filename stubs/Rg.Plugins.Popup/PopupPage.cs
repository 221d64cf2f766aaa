// Stand-in for Rg.Plugins.Popup (not served by NuGet): a popup is a plain ContentPage that the
// host shows on top of the current screen; a background tap can close it.
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
        public static readonly BindableProperty CloseWhenBackgroundIsClickedProperty =
            BindableProperty.Create(nameof(CloseWhenBackgroundIsClicked), typeof(bool), typeof(PopupPage), true);

        public bool CloseWhenBackgroundIsClicked
        {
            get => (bool)GetValue(CloseWhenBackgroundIsClickedProperty);
            set => SetValue(CloseWhenBackgroundIsClickedProperty, value);
        }

        /// <summary>Host hook: a tap outside the popup's content. Pops this page when allowed.</summary>
        public void SendBackgroundClicked()
        {
            if (CloseWhenBackgroundIsClicked)
                PopupNavigation.Instance.RemovePage(this);
        }

        /// <summary>A popup does not stop the back button by default: the host then closes it.</summary>
        protected override bool OnBackButtonPressed() => false;
    }
}
