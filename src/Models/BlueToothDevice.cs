namespace DraraRel.Models {
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public class BlueToothDevice : System.ComponentModel.INotifyPropertyChanged
    {
        private string _name;
        private string _address;

        [Newtonsoft.Json.JsonProperty("name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name {
            get { return _name; }

            set {
                if (_name != value) {
                    _name = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("address", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Address {
            get { return _address; }

            set {
                if (_address != value) {
                    _address = value;
                    RaisePropertyChanged ();
                }
            }
        }

        public string ToJson ()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject (this);
        }

        public static BlueToothDevice FromJson (string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<BlueToothDevice> (data);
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
