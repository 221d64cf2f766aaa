/*
 * Shows the customer list in a portrait-locked page backed by a CostumerViewModel. Tapping a row
 * passes the tapped item to the view model's edit navigation. Search text filters the view model's
 * AllCostumers, ignoring case, and replaces the list's items.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraraRel.Core;
using DraraRel.Core.Resx;
using DraraRel.Models;
using DraraRel.Core.Style;
using DraraRel.Features.Login;
using Plugin.DeviceOrientation.Abstractions;

namespace DraraRel.Features.Costumer
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CostumerMainListPage : CorePage
    {
        public CostumerMainListPage(CostumerViewModel _model) : base(_model, AppResources.Costumers, lockOrientation: true, orientationToLock: DeviceOrientations.Portrait)
        {
            InitializeComponent();
        }

        private void MyListView_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // A tapped item that is not an Entity becomes null and is still passed on.
            Entity item = e.Item as Entity;
            ((CostumerViewModel)Model).GoToEditCostumerPage(item);
        }

        private void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (MyListView != null && ((CostumerViewModel)Model).AllCostumers != null && ((CostumerViewModel)Model).AllCostumers.Count > 0)
            {
                // Null text becomes empty, which every entry contains, so clearing the box lists
                // all customers again.
                var keyword = (((SearchBar)sender).Text ?? "").ToLower();
                var filteredCostumers = ((CostumerViewModel)Model).AllCostumers.Where(x => x.KeyIdNameAddressPortNumberCity.ToLower().Contains(keyword));
                MyListView.ItemsSource = filteredCostumers;
            }
        }

    }
}
