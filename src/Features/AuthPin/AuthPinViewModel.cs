using System;
using DraraRel.Core;
using DraraRel.Core.Helpers;

namespace DraraRel.Features.AuthPin
{
    /// <summary>
    /// PIN entry: when defining a new PIN, the entered PIN goes to the callback; when logging in,
    /// only an entry equal to the stored PIN calls it. An empty entry is refused in both.
    /// </summary>
    public class AuthPinViewModel : CoreViewModel
    {
        private readonly Action<string> _OnPin;

        public string Title { get; }
        public bool DefineNewPin { get; }
        /// <summary>
        /// Passed next to defineNewPin by the set-up call, which leaves it false; nothing asks for
        /// the new PIN to be entered twice.
        /// </summary>
        public bool ConfirmNewPin { get; }

        private string _Pin = string.Empty;
        public string Pin
        {
            get => _Pin;
            set
            {
                _Pin = value;
                NotifyPropertyChanged(nameof(Pin));
            }
        }

        public AuthPinViewModel(string title, Action<string> onPin, bool defineNewPin = false, bool confirmNewPin = false)
        {
            Title = title;
            _OnPin = onPin;
            DefineNewPin = defineNewPin;
            ConfirmNewPin = confirmNewPin;
        }

        internal async void ConfirmPinTapped()
        {
            try
            {
                if (!string.IsNullOrEmpty(Pin) && (DefineNewPin || Pin == Variables.Instance.GetSecureStorageValue(Variables.SecureStorageEnum.PinFeatureUserPin)))
                {
                    _OnPin?.Invoke(Pin);
                    return;
                }
                await ShowMessage("PIN incorreto", "Ok");
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR ON# - " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod() + " - " + ex);
            }
        }
    }
}
