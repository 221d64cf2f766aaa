/*
 * Starts the app on a login page inside a navigation page. Logging out rebuilds that same page
 * through CreateLoginPage.
 */
using DraraRel.Features.Login;
using Xamarin.Forms;

namespace DraraRel
{
    public class App : Application
    {
        public App()
        {
            MainPage = CreateLoginPage();
        }

        public static Page CreateLoginPage()
        {
            return new NavigationPage(new LoginPage(new LoginViewModel()));
        }
    }
}
