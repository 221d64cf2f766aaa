/*
 * Shows a popup with a search bar above a list, lets the user narrow the list by typing, and
 * passes the chosen item to a callback supplied by the caller. The constructor stores the list,
 * the property names and the callback in fields. It then builds the layout and wires up the search
 * bar and list events. Typing replaces the list view's source with the original items filtered on
 * one property, which is read by reflection, while each row shows a second property through a
 * binding. Selecting a row first closes the top popup and then calls the callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraraRel.Core.Style;

namespace DraraRel.Core.Controls
{
    public class SearchListPopup<MyType> : PopupPage
    {
        Action<MyType> ActionOnItemClick;
        string PropertyNameToDisplay;
        string PropertyNameToSearch;
        /// <summary>
        /// Set from inside the layout initializer, so it stays null if construction throws before
        /// that point; the text handler checks for this.
        /// </summary>
        ListView ListView;
        /// <summary>
        /// Holds the full original sequence. Every search filters from it rather than from what is
        /// shown now, so deleting characters brings items back.
        /// </summary>
        IEnumerable<MyType> ListItems;
        public SearchListPopup(IEnumerable<MyType> _list, string _propertyNameToDisplay, string _propertyNameToSearch, Action<MyType> _actionOnItemClick)
        {
            try
            {
                PropertyNameToDisplay = _propertyNameToDisplay;
                // A null or empty search property falls back to the displayed one, so by default
                // the filter matches the visible text.
                PropertyNameToSearch = !string.IsNullOrEmpty(_propertyNameToSearch) ? _propertyNameToSearch : _propertyNameToDisplay;
                ActionOnItemClick = _actionOnItemClick;
                ListItems = _list;
                // Tapping outside the frame dismisses the popup without calling the callback.
                CloseWhenBackgroundIsClicked = true;
                var stackLayout = new StackLayout
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    Margin = new Thickness(30,30),
                    Children =
                    {
                        new Frame
                        {
                            BackgroundColor = StyleKit.LightBlueBackgroundColor,
                            BorderColor = StyleKit.MainDarkerColor,
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                            VerticalOptions = LayoutOptions.FillAndExpand,
                            Padding = new Thickness(15,15),
                            CornerRadius = 15,
                            Content = new StackLayout
                            {
                                Spacing = 0,
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                VerticalOptions = LayoutOptions.FillAndExpand,
                                Children =
                                {
                                    new SearchBar
                                    {
                                        TextColor = StyleKit.TextMainColorBlack,
                                        PlaceholderColor = StyleKit.TextMainColorBlack,
                                        Placeholder = Resx.AppResources.SearchHere,
                                        VerticalOptions = LayoutOptions.StartAndExpand,
                                        HorizontalOptions = LayoutOptions.FillAndExpand,
                                        HorizontalTextAlignment = TextAlignment.Start,
                                        FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                                         HeightRequest = 44,
                                        BackgroundColor = StyleKit.LightBlueBackgroundColor
                                    }.Apply(bar => bar.TextChanged +=SearchBar_TextChanged),
                                    new ListView
                                    {
                                         ItemsSource = ListItems,
                                         HasUnevenRows = true,
                                         ItemTemplate = GetItemTemplate(PropertyNameToDisplay),
                                         HorizontalOptions = LayoutOptions.FillAndExpand,
                                         VerticalOptions = LayoutOptions.FillAndExpand,
                                         Footer = "",
                                         BackgroundColor = StyleKit.LightBlueBackgroundColor
                                     }.Apply(x=>ListView=x).Apply(lv => lv.ItemSelected += ListView_ItemSelected)
                                }
                            }
                        }
                    }
                };

                Content = stackLayout;
            }
            catch (Exception ex)
            {
                // If building the layout throws, the error is written to the console and the page
                // gets no content.
                Console.Write("ERROR ON SearchListPopup "+ex);
            }
        }

        void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (ListView != null && ListItems != null)
            {
                // Both the keyword and each value are lowercased, which makes the match
                // case-insensitive. An empty keyword matches every item whose value is not null.
                var keyword = ((SearchBar)sender).Text.ToLower();
                // The property is looked up on each item's runtime type. A null value yields null,
                // which fails the == true test and hides the item. For example, keyword "ab" keeps
                // the value "XABY" because "xaby" contains "ab". The query is deferred, so it runs
                // whenever the list view reads it.
                var arr = ListItems.Where(x => (x.GetType().GetProperty(PropertyNameToSearch).GetValue(x))?.ToString().ToLower().Contains(keyword) == true);
                ListView.ItemsSource = arr;
            }
        }

        async void ListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            try
            {
                // Any error from closing the popup is swallowed, so the callback below still runs.
                await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAsync();

            }
            catch (Exception )
            {
            }

            // do something with e.SelectedItem
            ActionOnItemClick?.Invoke((MyType)e.SelectedItem);
        }

        /// <summary>
        /// The factory builds a new cell for each row, and that cell's single label binds its text
        /// to the given property name on the row's item.
        /// </summary>
        DataTemplate GetItemTemplate(string propertyNameToDisplay)
        {
            return new DataTemplate(() =>
            {
                return new ViewCell
                {
                    View = new StackLayout
                    {
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        Spacing = 0,
                        Children =
                        {
                            new Label
                            {
                                HorizontalOptions = LayoutOptions.StartAndExpand,
                                VerticalOptions = LayoutOptions.CenterAndExpand,
                                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                                TextColor = StyleKit.TextMainColorBlack,
                                Margin = new Thickness(0,5)
                            }.Apply(l=>l.SetBinding(Label.TextProperty, propertyNameToDisplay))
                        }
                    }
                };
            });
        }

        protected override bool OnBackButtonPressed()
        {
            return base.OnBackButtonPressed();
        }
    }
}
