using System;
using System.Linq;
using System.Threading.Tasks;
using DraraRel.Core.Controls;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace DraraRel.Core
{
    /// <summary>
    /// Navigation and messages shared by every view model: popups go to the popup stack, the menu
    /// becomes the app's root, modal pages go over it, and other pages to the current navigation page.
    /// </summary>
    public class CoreNavigationLogic
    {
        private static CoreNavigationLogic _instance;
        public static CoreNavigationLogic Instance => _instance ?? (_instance = new CoreNavigationLogic());

        private CoreNavigationLogic() { }

        /// <summary>
        /// The navigation of the page on top: the detail of a shown menu, or the top navigation page.
        /// </summary>
        private INavigation CurrentNavigation
        {
            get
            {
                var main = Application.Current.MainPage;
                Page top = main.Navigation.ModalStack.LastOrDefault() ?? main;
                if (top is MasterDetailPage master) top = master.Detail;
                return top.Navigation;
            }
        }

        public async Task NavigateToNewPage(Page page, bool forceModalOpen = false, bool insertInNavigationStackOnly = false)
        {
            try
            {
                if (page is PopupPage popup)
                    await PopupNavigation.Instance.PushAsync(popup);
                // The menu and its detail pages become the app's root, which the menu reads back.
                else if (page is MasterDetailPage)
                    Application.Current.MainPage = page;
                else if (forceModalOpen)
                    await Application.Current.MainPage.Navigation.PushModalAsync(page);
                else if (insertInNavigationStackOnly)
                    CurrentNavigation.InsertPageBefore(page, CurrentNavigation.NavigationStack.Last());
                else
                    await CurrentNavigation.PushAsync(page);
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR ON# - " + GetType().Name + ".NavigateToNewPage - " + ex);
            }
        }

        public async Task PopCurrentPage()
        {
            try
            {
                await CurrentNavigation.PopAsync();
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR ON# - " + GetType().Name + ".PopCurrentPage - " + ex);
            }
        }

        public async Task PopToRootPage()
        {
            try
            {
                await CurrentNavigation.PopToRootAsync();
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR ON# - " + GetType().Name + ".PopToRootPage - " + ex);
            }
        }

        /// <summary>
        /// Closes the popup on top; with forceAllPopup, every open popup.
        /// </summary>
        public async Task DismissAllPopUps(bool forceAllPopup = false)
        {
            try
            {
                if (forceAllPopup)
                    await PopupNavigation.Instance.PopAllAsync();
                else if (PopupNavigation.Instance.PopupStack.Count > 0)
                    await PopupNavigation.Instance.PopAsync();
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR ON# - " + GetType().Name + ".DismissAllPopUps - " + ex);
            }
        }

        public Task ShowToast(string message)
        {
            MessagingCenter.Send(this, "Toast", message);
            return Task.CompletedTask;
        }

        public Task ShowBusyMessage(string message = "")
        {
            return NavigateToNewPage(new PopUpLoadingPage(message));
        }

        /// <summary>
        /// A question replaces the busy message on top, if one is showing.
        /// </summary>
        public async Task ShowPopUpQuestionMessage(string message, bool simpleDismiss, StackOrientation orientation, params ButtonOption[] buttons)
        {
            while (PopupNavigation.Instance.PopupStack.LastOrDefault() is PopUpLoadingPage)
                await PopupNavigation.Instance.PopAsync();
            await NavigateToNewPage(new PopUpQuestionPage(message, simpleDismiss, orientation, buttons));
        }
    }
}
