/*
 * Shows a modal popup where the user picks a number by typing it or by pressing plus and minus
 * buttons, and the page is its own binding context. Every change to the quantity goes through the
 * CurrentQuantityStringRep setter. That setter parses and bounds-checks the text and keeps a
 * parsed double beside the accepted string. The constructor fixes the min, max, decimal and
 * max-blocking settings before the starting value is shown. The popup closes only through the done
 * handler, which pops it and passes the last accepted quantity to the caller's callback.
 */
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraraRel.Core.Helpers;
using DraraRel.Core.Style;

namespace DraraRel.Core.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PopUpQuantitySelector : PopupPage, INotifyPropertyChanged
    {

        # region Initializers

        /// <summary>
        /// Optional callback that DonePickingNumber runs with the chosen quantity; when it is null,
        /// nothing is reported.
        /// </summary>
        private Action<double> ActionOnItemClick;

        private double _MaxQuantity = 100;
        public double MaxQuantity
        {
            get { return _MaxQuantity; }
            set
            {
                _MaxQuantity = value;
                this.NotifyPropertyChanged();
            }
        }

        private double _MinQuantity;
        public double MinQuantity
        {
            get { return _MinQuantity; }
            set
            {
                _MinQuantity = value;
                this.NotifyPropertyChanged();
            }
        }

        private bool _AdmitDecimal;
        public bool AdmitDecimal
        {
            get { return _AdmitDecimal; }
            set
            {
                _AdmitDecimal = value;
                this.NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// When false, the setter and PlusPressed let the quantity go above MaxQuantity; the
        /// minimum is enforced either way.
        /// </summary>
        private bool _BlockInputToMaxValue = true;
        public bool BlockInputToMaxValue
        {
            get { return _BlockInputToMaxValue; }
            set
            {
                _BlockInputToMaxValue = value;
                this.NotifyPropertyChanged();
            }
        }


        #endregion

        #region Public Props

        /// <summary>
        /// Parsed value of the last accepted text; the plus and minus buttons step from it and the
        /// done handler reports it.
        /// </summary>
        private double _CurrentQuantity;
        private string _CurrentQuantityStringRep = "0";
        public string CurrentQuantityStringRep
        {
            get { return _CurrentQuantityStringRep; }
            set
            {
                try
                {
                    if (String.IsNullOrEmpty(value))
                    {
                        this._CurrentQuantityStringRep = MinQuantity.ToString();
                        this._CurrentQuantity = MinQuantity;
                    }
                    else
                    {


                        // Without decimals the separators are stripped rather than rejected, so
                        // typing 1.5 becomes 15.
                        if (!AdmitDecimal)
                        {
                            value = value
                            .Replace(",", "")
                            .Replace(".", "");
                        }

                        var tmpDouble = Utils.SafelyConvertToDouble(value, 2);
                        // Text that is out of range leaves both fields unchanged; for example,
                        // with min 0, max 100 and blocking on, typing 150 is dropped.
                        if (tmpDouble >= MinQuantity)
                        {
                            if (tmpDouble <= MaxQuantity || !BlockInputToMaxValue)
                            {
                                this._CurrentQuantity = tmpDouble;
                                this._CurrentQuantityStringRep = value;
                            }
                        }
                    }

                    // Raised even when the input was rejected, so the bound entry rereads the
                    // getter and falls back to the last accepted text.
                    this.NotifyPropertyChanged();
                }
                catch (Exception ex)
                {
                    CoreNavigationLogic.Instance.ShowToast("Erro na conversão de quantidades");
                    Console.WriteLine("#ERROR ON# - " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod() + " - " + ex);

                }
            }
        }

        private string _HeaderTxt = "";
        public string HeaderTxt
        {
            get { return _HeaderTxt; }
            set
            {
                _HeaderTxt = value;
                this.NotifyPropertyChanged();
            }
        }


        private string _SubHeaderTxt = "";
        public string SubHeaderTxt
        {
            get { return _SubHeaderTxt; }
            set
            {
                _SubHeaderTxt = value;
                this.NotifyPropertyChanged();
            }
        }

        #endregion

        #region Constructors

        public PopUpQuantitySelector(
        double _currentQ = 0d
        , double _max = 9999d
        , double _min = 0d
        , bool _AdmitDecimal = false
        , bool _BlockInputToMaxValue = true
        , Action<double> _actionOnItemClick = null
        , string _txtToShow = "Quantidade"
        , string _maxTxt = "Max"
        , string _minTxt = "Min")
        {

            // Set before InitializeComponent so the XAML bindings resolve against this page's own
            // properties.
            this.BindingContext = this;

            InitializeComponent();

            this.BackgroundColor = Color.FromHex("#D9000000");

            // Together with OnBackButtonPressed, this leaves DonePickingNumber as the only way to
            // close the popup.
            this.CloseWhenBackgroundIsClicked = false;

            this.ActionOnItemClick = _actionOnItemClick;
            this.MaxQuantity = _max;
            this.MinQuantity = _min;
            this.AdmitDecimal = _AdmitDecimal;
            this.BlockInputToMaxValue = _BlockInputToMaxValue;
            this.HeaderTxt = _txtToShow;
            // The backing fields are written directly, so the starting quantity is not checked
            // against min or max; the entry is then told to show it.
            this._CurrentQuantity = _currentQ;
            this._CurrentQuantityStringRep = _currentQ.ToString();
            this.NotifyPropertyChanged(nameof(CurrentQuantityStringRep));
            // A max of 9999, the constructor default, is shown as dashes; for example, max 50 and
            // min 1 give "( Max: 50 Min: 1 )".
            this.SubHeaderTxt = "( " + _maxTxt + ": " + ((MaxQuantity != 9999) ? MaxQuantity.ToString() + " " : "--- ") + _minTxt + ": " + MinQuantity.ToString() + " )";
        }
        #endregion

        #region Overrides

        protected override bool OnBackButtonPressed()
        {
            // Returning true consumes the back button so it does not dismiss the popup.
            return true;
        }

        #endregion

        #region INotify
        public event PropertyChangedEventHandler PropertyChanged;
        public virtual void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // Copies the handler first so a subscriber leaving between the null check and the call
            // cannot cause a null invocation.
            var changed = PropertyChanged;
            if (changed != null)
            {
                changed.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion


        #region Actions

        private void PlusPressed(object sender, EventArgs e)
        {
            // Steps through the setter so the new text is validated as well; with max 100 and
            // blocking on, a current 99.5 becomes 100 instead of 100.5.
            if (_CurrentQuantity + 1 <= MaxQuantity || !BlockInputToMaxValue)
                this.CurrentQuantityStringRep = (this._CurrentQuantity + 1).ToString();
            else
                this.CurrentQuantityStringRep = MaxQuantity.ToString();
        }

        private void MinusPressed(object sender, EventArgs e)
        {
            // Clamps at the minimum; with min 0 and current 1, 0 is not above 0, so MinQuantity is
            // set directly.
            if (_CurrentQuantity - 1 > MinQuantity)
                this.CurrentQuantityStringRep = (this._CurrentQuantity - 1).ToString();
            else
                this.CurrentQuantityStringRep = MinQuantity.ToString();
        }

        private void DonePickingNumber(object sender, EventArgs e)
        {
            try
            {
                Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAsync(true);
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR ON# - " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod() + " - " + ex);
            }

            // Runs after the pop is started, and also when the pop threw, passing the last
            // accepted quantity rather than any rejected text.
            ActionOnItemClick?.Invoke(this._CurrentQuantity);
        }
        #endregion


    }
}
