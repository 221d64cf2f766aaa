namespace DraraRel.Models {
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public class InterventionItem : System.ComponentModel.INotifyPropertyChanged
    {
        private string _itemKeyId;
        private string _description;
        private double? _quantity;

        [Newtonsoft.Json.JsonProperty("itemKeyId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ItemKeyId {
            get { return _itemKeyId; }

            set {
                if (_itemKeyId != value) {
                    _itemKeyId = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description {
            get { return _description; }

            set {
                if (_description != value) {
                    _description = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("quantity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Quantity {
            get { return _quantity; }

            set {
                if (_quantity != value) {
                    _quantity = value;
                    RaisePropertyChanged ();
                }
            }
        }

        public string ToJson ()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject (this);
        }

        public static InterventionItem FromJson (string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<InterventionItem> (data);
        }

        #region INotifyPropertyChanged

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged ([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null) {
                handler (this, new System.ComponentModel.PropertyChangedEventArgs (propertyName));
            }
        }

        #endregion
    }
}
