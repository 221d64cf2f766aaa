/*
 * Builds a modal question popup whose message and button row bind to the page itself, then adds
 * one styled button per ButtonOption. A click asks the popup navigation stack to pop and then runs
 * that option's action. The back button is consumed, so the popup closes through a button or, when
 * allowed, a background tap.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Runtime.CompilerServices;
using Rg.Plugins.Popup.Pages;
using DraraRel.Core.Style;

namespace DraraRel.Core.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PopUpQuestionPage : PopupPage, INotifyPropertyChanged
    {
        #region Variables

        string _Message;
        public string Message
        {
            get { return _Message; }
            set
            {
                _Message = value;
                NotifyPropertyChanged(nameof(Message));
            }
        }

        StackOrientation _ButtonsOrientation = StackOrientation.Horizontal;
        public StackOrientation ButtonsOrientation
        {
            get { return _ButtonsOrientation; }
            set
            {
                _ButtonsOrientation = value;
                NotifyPropertyChanged(nameof(ButtonsOrientation));
            }
        }

        #endregion


        #region Constructor

        public PopUpQuestionPage(string _labelText, bool _simpleDismiss, StackOrientation _buttonsOrientation = StackOrientation.Horizontal, params ButtonOption[] _buttons)
        {
            // Set before InitializeComponent so the XAML bindings resolve Message and
            // ButtonsOrientation against this page.
            this.BindingContext = this;

            InitializeComponent();

            BackgroundColor = Color.FromHex("#D9000000");

            Message = _labelText;
            ButtonsOrientation = _buttonsOrientation;

            // Background taps close the popup only when _simpleDismiss is true.
            CloseWhenBackgroundIsClicked = false;
            if (_simpleDismiss)
                CloseWhenBackgroundIsClicked = true;

            // One-based after the increment: with exactly two options the second (index 2) gets
            // the filled MainColor background, and any other count leaves every button
            // transparent.
            var index = 0;
            foreach (var button in _buttons)
            {
                index++;

                Button btn = new Button()
                {
                    Text = button.ButtonText,

                    BackgroundColor = _buttons.Count() == 2 && index == 2 ? StyleKit.MainColor : Color.Transparent,
                    BorderColor = StyleKit.MainColor,
                    BorderWidth = 2,
                    TextColor = StyleKit.TextMainColorWhite,

                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,

                    FontSize = Device.GetNamedSize(NamedSize.Default, typeof(Label)),
                    CornerRadius = 25
                };

                // The pop is requested first; the action still runs if the pop throws, and a null
                // ButtonAction is skipped.
                btn.Clicked += (o, i) =>
                {
                    try
                    {
                        PopupNavigation.Instance.PopAsync(true);
                    }
                    catch (Exception e) { }

                    button.ButtonAction?.Invoke();
                };

                buttonsStack.Children.Add(btn);
            }
        }

        #endregion


        #region - Override Methods -

        /// <summary>
        /// Returning true marks the back press handled, so it never closes the popup.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            return true;
        }

        #endregion


        #region INotifyPropertyChanged implementation

        public event PropertyChangedEventHandler PropertyChanged;
        public virtual void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // Copying the handler to a local keeps a subscriber removed between the check and the
            // call from causing a null invoke.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
