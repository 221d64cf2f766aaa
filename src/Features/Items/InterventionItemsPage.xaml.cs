/*
 * Page code-behind that hands its view model to the base page and routes the add-item click and
 * list-item taps to that view model.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraraRel.Core;
using DraraRel.Models;

namespace DraraRel.Features.Items
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class InterventionItemsPage : CorePage
	{
		public InterventionItemsPage(InterventionItemsViewModel _model) : base(_model, DraraRel.Core.Resx.AppResources.Components)
		{
			InitializeComponent();
		}


		private void AddNewItemClicked(object sender, EventArgs e)
		{
			((InterventionItemsViewModel)Model).SelectNewItemToAddIntervention();
		}

		/// <summary>
		/// Passes the tapped detail and its current quantity to the view model's quantity selector.
		/// </summary>
		void MyListView_ItemTapped(object sender, ItemTappedEventArgs e)
		{
			var selectedItem = e.Item as ServiceOrderDetail;
			((InterventionItemsViewModel)Model).OpenQuantitySelector(selectedItem.Quantity.Value, 9999, null, selectedItem);

		}

    }
}
