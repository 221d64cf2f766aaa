/*
 * Shows a blocking popup while a synchronization task runs, holding that task's
 * CancellationTokenSource so the user can stop it. Background taps and the back button are
 * ignored, so the cancel handler is the page's own way out. That handler dismisses all popups
 * first, then signals cancellation on the shared source.
 */
using System;
using System.ComponentModel;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Runtime.CompilerServices;
using System.Threading;
using Rg.Plugins.Popup.Pages;
using System.Reflection;

namespace DraraRel.Core.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PopUpSyncronizationPage : PopupPage, INotifyPropertyChanged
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

        CancellationTokenSource _CancelTask;
        public CancellationTokenSource CancelTask
        {
            get { return _CancelTask; }
            set
            {
                _CancelTask = value;
                NotifyPropertyChanged(nameof(CancelTask));
            }
        }

        #endregion


        #region Constructor

        public PopUpSyncronizationPage(CancellationTokenSource _cancelTaskRef)
        {
            // Set before InitializeComponent so the XAML bindings resolve against this page's
            // properties.
            this.BindingContext = this;

            InitializeComponent();

            BackgroundColor = Color.FromHex("#D9000000");

            // The caller's source is stored by reference, so Cancel below reaches any task
            // watching its token.
            CancelTask = _cancelTaskRef;

            CloseWhenBackgroundIsClicked = false;
        }


        #endregion


        #region - Override Methods -

        /// <summary>
        /// Returning true marks the back press handled, so it never closes this popup.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            return true;
        }

        #endregion


        #region Events

        /// <summary>
        /// Cancel runs only after DismissAllPopUps completes and is skipped when CancelTask is
        /// null; exceptions are written to the console rather than escaping this async void
        /// handler.
        /// </summary>
        private async void CancelClicked(object sender, EventArgs e)
        {
            try
            {
                await CoreNavigationLogic.Instance.DismissAllPopUps(true);
                CancelTask?.Cancel();
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR ON# - " + this.GetType().Name + "." + MethodBase.GetCurrentMethod() + " - " + ex);
            }
        }

        #endregion


        #region INotifyPropertyChanged implementation

        public event PropertyChangedEventHandler PropertyChanged;
        public virtual void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

    }
}
