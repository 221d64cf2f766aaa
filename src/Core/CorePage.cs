/*
 * Base content page that binds itself to a view model and sets up its title, navigation bar and
 * toolbar items from constructor arguments. It can also lock the device orientation while it is
 * shown. On appearing, it applies any orientation lock, calls Model.Load and then clears
 * Model.IsLoading. On disappearing, it releases the lock. The model is used by the toolbar
 * fallback action and by OnAppearing, so it must be set before either runs.
 */
using Plugin.DeviceOrientation;
using Plugin.DeviceOrientation.Abstractions;
using System;
using DraraRel.Core.Resx;
using DraraRel.Core.Style;
using Xamarin.Forms;

namespace DraraRel.Core
{
    public class CorePage : ContentPage
    {
#pragma warning disable CS0618
        private CoreViewModel model;
        private bool _lockOrientationActivated;
        private DeviceOrientations _PageOrientationToLock;
        private bool _ConfirmOnBackButtonPressed;

        public CoreViewModel Model { get => model; set => model = value; }
        public bool ConfirmOnBackButtonPressed
        {
            get => _ConfirmOnBackButtonPressed;
            set => _ConfirmOnBackButtonPressed = value;
        }
        public CorePage(CoreViewModel _model,
            string title = "",
            bool hideNavigationBar = false,
            bool hideToolBarButton = false,
            bool _confirmOnBackPressed = false,
            bool lockOrientation = false,
            DeviceOrientations orientationToLock = DeviceOrientations.Portrait,
            params ToolBarButtons[] toolbarButtons)
        {
            // On iOS, this blanks the back-button text that pages pushed on top of this one show.
            if (Device.OS == TargetPlatform.iOS) NavigationPage.SetBackButtonTitle(this, "");

            Model = _model;

            if (!string.IsNullOrEmpty(title)) Title = title;

            // A hidden navigation bar takes precedence: no toolbar items are added, even when
            // buttons are passed.
            if (hideNavigationBar)
            {
                NavigationPage.SetHasNavigationBar(this, false);
            }
            else if (!hideToolBarButton)
            {
                foreach (var toolbarItem in toolbarButtons)
                {
                    // Each null field falls back to the Home label, the main-menu icon or
                    // Model.GoToMainMenuPressed. If no buttons are passed, the toolbar stays
                    // empty.
                    var toolbarButton = new ToolbarItem(
                                        toolbarItem.ToolBarButtonName ?? AppResources.Home,
                                        toolbarItem.ToolBarButtonIcon ?? StyleKit.Images.GoToMainMenuToolbarShort,
                                        toolbarItem.ToolBarButtonAction ?? Model.GoToMainMenuPressed);

                    ToolbarItems.Add(toolbarButton);
                }
            }

            // Without this, _lockOrientationActivated stays false, so lock and unlock calls do
            // nothing.
            if (lockOrientation)
            {
                _PageOrientationToLock = orientationToLock;
                _lockOrientationActivated = lockOrientation;
            }

            ConfirmOnBackButtonPressed = _confirmOnBackPressed;

            BindingContext = Model;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            LockUnlockOrientation(LockingFlags.Lock);
            Model.Load();
            // IsLoading is cleared only after Load returns.
            Model.IsLoading = false;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            LockUnlockOrientation(LockingFlags.UnLock);
        }
        /// <summary>
        /// Acts only when locking was requested in the constructor. Any exception from the
        /// orientation plugin is caught and ignored, so appearing and disappearing continue.
        /// </summary>
        private void LockUnlockOrientation(LockingFlags flag)
        {
            try
            {
                if (_lockOrientationActivated)
                {
                    if (flag == LockingFlags.UnLock)
                    {
                        CrossDeviceOrientation.Current.UnlockOrientation();
                    }
                    else
                    {
                        CrossDeviceOrientation.Current.LockOrientation(_PageOrientationToLock);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private enum LockingFlags
        {
            Lock = 0,
            UnLock = 1
        }
    }

    /// <summary>
    /// Describes one toolbar button; the CorePage constructor replaces each null member with a
    /// default.
    /// </summary>
    public struct ToolBarButtons
    {
        public string ToolBarButtonName { get; set; }
        public string ToolBarButtonIcon { get; set; }
        public Action ToolBarButtonAction { get; set; }
    }
#pragma warning restore CS0618
}
