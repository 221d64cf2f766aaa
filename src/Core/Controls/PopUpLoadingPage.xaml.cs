/*
 * Shows a modal loading overlay whose text comes from its own Message property; because neither a
 * background tap nor the back button closes it, code must dismiss it.
 */
using System.ComponentModel;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System.Runtime.CompilerServices;

namespace DraraRel.Core.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PopUpLoadingPage : PopupPage, INotifyPropertyChanged
    {
        string _Message;
        public string Message
        {
            get { return _Message; }
            set
            {
                _Message = value;
                // CallerMemberName supplies "Message" here, so any binding on Message refreshes
                // with the new text.
                NotifyPropertyChanged();
            }
        }

        public PopUpLoadingPage(string _labelText)
        {
            // The page is its own binding context, so bindings declared in its markup resolve
            // against Message.
            BindingContext = this;
            InitializeComponent();
            BackgroundColor = Color.FromHex("#D9000000");
            Message = _labelText;
            CloseWhenBackgroundIsClicked = false;
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled, which keeps the overlay open.
            return true;
        }

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        public virtual void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }


        #endregion
    }
}
