/*
 * Builds a popup menu of actions for one intervention, shown as a white panel at the bottom of the
 * screen. Each row is an icon and a label made by one shared template. Each row's tap handler
 * first dismisses all popups through the view model. It then either opens a feature page built
 * around the same intervention or passes the intervention to the view model's finish or delete
 * flow. Which rows appear depends on whether the intervention is concluded. If construction
 * throws, the error is written to the console and the page is left without content.
 */
using Rg.Plugins.Popup.Pages;
using System;
using Xamarin.Forms;
using DraraRel.Core.Style;
using DraraRel.Features.InterventionDigitalArchive;
using DraraRel.Features.InterventionTimer;
using DraraRel.Features.Intervention;
using DraraRel.Features.Items;
using DraraRel.Features.Printing;
using DraraRel.Models;

namespace DraraRel.Core.Controls
{
    public class InterventionExtraControls : PopupPage
    {
        /// <summary>
        /// View model that handles popup dismissal, page navigation and the finish and delete
        /// flows; every tap handler calls through it.
        /// </summary>
        InterventionViewModel Model;

        /// <summary>
        /// The intervention that every row's page or action receives.
        /// </summary>
        Intervention SelectedIntervention;

        public InterventionExtraControls(Intervention _SelectedIntervention, InterventionViewModel _Model)
        {
            try
            {
                Model = _Model;

                SelectedIntervention = _SelectedIntervention;

                // Tapping the dimmed area outside the panel closes the popup.
                this.CloseWhenBackgroundIsClicked = true;

                // Eight-digit hex is read as alpha, red, green, blue, so this is black with alpha
                // D9, about 85 percent opaque.
                this.BackgroundColor = Xamarin.Forms.Color.FromHex("#D9000000");

                // EndAndExpand pushes the white panel to the bottom of the popup; the padding and
                // spacing of 15 separate the rows.
                StackLayout popupPageLayout = new StackLayout()
                {
                    Padding = new Thickness(0, 15),
                    Spacing = 15,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.EndAndExpand,
                    BackgroundColor = Xamarin.Forms.Color.White
                };

                StackLayout StackLayoutMateriais = GetTemplatedStackLayout(Resx.AppResources.Components, StyleKit.Images.Items, true);
                TapGestureRecognizer tgr_Materiais = new TapGestureRecognizer();
                // The handler awaits dismissal before navigating, so the popup is closed before
                // the items page is pushed; the intervention is read when the tap happens, not
                // when the page is built.
                tgr_Materiais.Tapped += async (s, e) =>
                {
                    await Model.DismissAllPopUps();
                    await Model.NavigateToNewPage(new InterventionItemsPage(new InterventionItemsViewModel(SelectedIntervention)), false, false);
                };
                StackLayoutMateriais.GestureRecognizers.Add(tgr_Materiais);


                StackLayout StackLayoutTarefasIntervencao = GetTemplatedStackLayout(Resx.AppResources.Timer, StyleKit.Images.Timer, true);
                TapGestureRecognizer tgr_TarefasIntervencao = new TapGestureRecognizer();
                tgr_TarefasIntervencao.Tapped += async (s, e) =>
                {
                    await Model.DismissAllPopUps();
                    await Model.NavigateToNewPage(new InterventionTimerPage(new InterventionTimerViewModel(SelectedIntervention)), false, false);
                };
                StackLayoutTarefasIntervencao.GestureRecognizers.Add(tgr_TarefasIntervencao);

                StackLayout StackLayoutImprimir = GetTemplatedStackLayout(Resx.AppResources.Print, StyleKit.Images.Printer, true);
                TapGestureRecognizer tgr_Imprimir = new TapGestureRecognizer();
                tgr_Imprimir.Tapped += async (s, e) =>
                {
                    await Model.DismissAllPopUps();
                    await Model.NavigateToNewPage(new PrintPage(new PrintingViewModel(SelectedIntervention)), false, false);
                };
                StackLayoutImprimir.GestureRecognizers.Add(tgr_Imprimir);

                StackLayout StackLayoutArquivoDigital = GetTemplatedStackLayout(Resx.AppResources.DigitalArchive, StyleKit.Images.Digitalarchive, true);
                TapGestureRecognizer tgr_ArquivoDigital = new TapGestureRecognizer();
                tgr_ArquivoDigital.Tapped += async (s, e) =>
                {
                    await Model.DismissAllPopUps();
                    await Model.NavigateToNewPage(new InterventionDigitalArchivePage(new InterventionDigitalArchiveViewModel(SelectedIntervention, true)), false, false);
                };
                StackLayoutArquivoDigital.GestureRecognizers.Add(tgr_ArquivoDigital);

                StackLayout StackLayoutFecharIntervencao = GetTemplatedStackLayout(Resx.AppResources.CloseIntervention, StyleKit.Images.Finish2, true);
                TapGestureRecognizer tgr_FecharIntervencao = new TapGestureRecognizer();
                tgr_FecharIntervencao.Tapped += async (s, e) =>
                {
                    await Model.DismissAllPopUps();
                    // The finish call is not awaited, so the handler returns as soon as that call
                    // yields.
                    Model.FinishIntervention_Step0(SelectedIntervention);
                };
                StackLayoutFecharIntervencao.GestureRecognizers.Add(tgr_FecharIntervencao);


                // The separator is turned off here because the delete row is last in both layouts,
                // so nothing sits below it.
                StackLayout StackLayoutEliminarIntervencao = GetTemplatedStackLayout(Resx.AppResources.DeleteIntervention, StyleKit.Images.Delete, false);
                TapGestureRecognizer tgr_EliminarIntervencao = new TapGestureRecognizer();
                tgr_EliminarIntervencao.Tapped += async (s, e) =>
                {
                    await Model.DismissAllPopUps();
                    await Model.DeleteInterventionQuestion(SelectedIntervention);
                };
                StackLayoutEliminarIntervencao.GestureRecognizers.Add(tgr_EliminarIntervencao);

                // A null Concluded counts as not concluded and falls through to the full six-row
                // layout. A concluded intervention gets four rows, without the timer and close
                // rows. This line throws if SelectedIntervention is null, and the catch below then
                // leaves the page without content.
                if (SelectedIntervention.Concluded.HasValue && SelectedIntervention.Concluded.Value)
                {
                    popupPageLayout.Children.Add(StackLayoutMateriais);

                    popupPageLayout.Children.Add(StackLayoutArquivoDigital);

                    popupPageLayout.Children.Add(StackLayoutImprimir);


                    popupPageLayout.Children.Add(StackLayoutEliminarIntervencao);
                    
                }
                else
                {
                    // Rows appear on screen in the order they are added here.
                    popupPageLayout.Children.Add(StackLayoutMateriais);

                    popupPageLayout.Children.Add(StackLayoutTarefasIntervencao);

                    popupPageLayout.Children.Add(StackLayoutArquivoDigital);

                    popupPageLayout.Children.Add(StackLayoutImprimir);

                    popupPageLayout.Children.Add(StackLayoutFecharIntervencao);

                    popupPageLayout.Children.Add(StackLayoutEliminarIntervencao);
                }


                this.Content = popupPageLayout;
            }
            catch (Exception ex)
            {
                // The popup object is still created after this, but its Content was never set, so
                // it shows an empty page.
                System.Console.Write("ERROR ON InterventionExtraControls " + ex);
            }

        }

        #region "STACK LAYOUT TEMPLATE"

        /// <summary>
        /// Returns a vertical stack with two children: a horizontal row holding a 25 by 25 icon and
        /// a medium-size label, with 20 units of side padding, and a thin separator line under that
        /// row.
        /// </summary>
        private StackLayout GetTemplatedStackLayout(string txt, FileImageSource imgSource, bool addSeparator = true)
        {
            StackLayout StackLayoutTemplate = new StackLayout()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Spacing = 10
            };

            StackLayoutTemplate.Children.Add(new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Spacing = 15,
                Padding = new Thickness(20, 0),
                Children =
                {
                    new Image()
                    {
                        Source = imgSource,
                        HeightRequest = 25,
                        WidthRequest = 25,
                        Aspect = Aspect.AspectFit,
                        VerticalOptions = LayoutOptions.CenterAndExpand
                    },
                    new Label()
                    {
                        HorizontalTextAlignment = TextAlignment.Start,
                        Text = txt,
                        TextColor = StyleKit.TextMainColorBlack,
                        FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                        VerticalOptions = LayoutOptions.CenterAndExpand
                    }
                }
            });

            // The separator is always added. When addSeparator is false it is hidden through
            // IsVisible, so every row keeps the same two children.
            StackLayoutTemplate.Children.Add(new BoxView()
            {
                HeightRequest = 0.8,
                BackgroundColor = Xamarin.Forms.Color.FromHex("#3a4553"),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                IsVisible = addSeparator
            });

            return StackLayoutTemplate;
        }

        #endregion

        /// <summary>
        /// Adds no behavior of its own and returns the base class result unchanged.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {

            return base.OnBackButtonPressed();

        }
    }
}
