/*
 * Holds the signed-in user as one process-wide instance. Logging out clears that user and replaces
 * the root page with a fresh login page, which drops the whole navigation stack.
 */
using DraraRel.Models;
using Xamarin.Forms;

namespace DraraRel.Core
{
    /// <summary>
    /// The signed-in user, whose interventions the screens show.
    /// </summary>
    public class Session
    {
        private static Session _instance;
        public static Session Instance => _instance ?? (_instance = new Session());

        private Session() { }

        public UserBE SelectedUserToFilter { get; set; }

        public void LogOut()
        {
            SelectedUserToFilter = null;
            Application.Current.MainPage = App.CreateLoginPage();
        }
    }
}
