/*
 * Main menu page whose handlers each forward a UI event to the matching navigation method on the
 * MainMenuViewModel held in the base page's Model.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraraRel.Core;
using DraraRel.Core.Style;
using DraraRel.Core.Resx;
using DraraRel.Core.Converters;

namespace DraraRel.Features.MainMenu
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MainMenuPage : CorePage
	{
		/// <summary>
		/// Passes the view model and the localized Menu string to the base page, then
		/// InitializeComponent builds the XAML layout.
		/// </summary>
		public MainMenuPage (MainMenuViewModel _model)
            : base(_model, AppResources.Menu, false)
        {
			InitializeComponent ();
		}

        /// <summary>
        /// Handlers ignore sender and args; the cast throws InvalidCastException if Model is not a
        /// MainMenuViewModel.
        /// </summary>
        void GoToCostumers(object sender, EventArgs e)
        {
            ((MainMenuViewModel)Model).GoToCostumers();
        }

        void GoToInterventions(object sender, EventArgs e)
        {
            ((MainMenuViewModel)Model).GoToInterventions();
        }

        void GoToInterventionsCalendar(object sender, EventArgs e)
        {
            ((MainMenuViewModel)Model).GoToInterventionsCalendar();
        }

        void GoToInterventionsClientsMap(object sender, EventArgs e)
        {
            ((MainMenuViewModel)Model).GoToInterventionsClientsMap();
        }
    }
}
