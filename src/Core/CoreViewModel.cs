/*
 * Gives view models a loading flag with change notification and a Load that does nothing unless
 * overridden. Thin wrappers forward navigation, popups and toasts to the shared
 * CoreNavigationLogic singleton. Properties raise PropertyChanged through NotifyPropertyChanged.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace DraraRel.Core
{
    /// <summary>
    /// Base of every view model: change notification, and the navigation and messages of
    /// CoreNavigationLogic.
    /// </summary>
    public class CoreViewModel : INotifyPropertyChanged
    {
        bool _IsLoading;
        public bool IsLoading
        {
            get => _IsLoading;
            set
            {
                _IsLoading = value;
                NotifyPropertyChanged();
            }
        }

        public virtual Task Load()
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// The default toolbar action: back to the first page of the current navigation.
        /// </summary>
        public async void GoToMainMenuPressed()
        {
            // Every popup is closed first, so the pop to root does not leave a popup showing over
            // it.
            await DismissAllPopUps();
            await CoreNavigationLogic.Instance.PopToRootPage();
        }

        public Task NavigateToNewPage(Page page, bool forceModalOpen = false, bool insertInNavigationStackOnly = false)
        {
            return CoreNavigationLogic.Instance.NavigateToNewPage(page, forceModalOpen, insertInNavigationStackOnly);
        }

        public Task PopCurrentPage()
        {
            return CoreNavigationLogic.Instance.PopCurrentPage();
        }

        public Task DismissAllPopUps()
        {
            // Unlike CoreNavigationLogic's default, which closes only the top popup, this closes
            // every open popup.
            return CoreNavigationLogic.Instance.DismissAllPopUps(forceAllPopup: true);
        }

        public Task ShowToast(string message)
        {
            return CoreNavigationLogic.Instance.ShowToast(message);
        }

        public Task ShowBusyMessage(string message = "")
        {
            return CoreNavigationLogic.Instance.ShowBusyMessage(message);
        }

        public Task ShowMessage(string message, string button)
        {
            // A one-button message built as a simple-dismiss question with a horizontal row. The
            // shared logic first removes any busy popups on top.
            return ShowPopUpQuestionMessage(message, true, StackOrientation.Horizontal, new ButtonOption(button));
        }

        public Task ShowPopUpQuestionMessage(string message, bool simpleDismiss, StackOrientation orientation, params ButtonOption[] buttons)
        {
            return CoreNavigationLogic.Instance.ShowPopUpQuestionMessage(message, simpleDismiss, orientation, buttons);
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// With no argument, the compiler supplies the calling member's name, so property setters
        /// can call it bare.
        /// </summary>
        public void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
