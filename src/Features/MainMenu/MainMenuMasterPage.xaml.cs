/*
 * Code-behind for the menu page: a list selection and the sync-now tap are both forwarded to
 * MainMenuMasterViewModel.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraraRel.Core;

namespace DraraRel.Features.MainMenu
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainMenuMasterPage : CorePage
    {
        public MainMenuMasterPage(MainMenuMasterViewModel _model) : base(_model)
        {
            InitializeComponent();
        }

        /// <summary>
        /// The page itself is passed along with the sender and arguments.
        /// </summary>
        void ListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            ((MainMenuMasterViewModel)Model).ListView_ItemSelected(this, sender, e);
        }

        void SyncNowTapped(object sender, EventArgs e)
        {
            ((MainMenuMasterViewModel)Model).SyncNowTapped();
        }
    }
}
