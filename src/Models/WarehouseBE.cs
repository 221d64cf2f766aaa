namespace DraraRel.Models {
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public class WarehouseBE : Matcha.Sync.Model.Synchronizable, System.ComponentModel.INotifyPropertyChanged
    {
        private string _description;

        #region SyncModel
        private int? _id;

        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public override int? Id {
            get { return _id; }

            set {
                if (_id != value) {
                    _id = value;
                    RaisePropertyChanged ();
                }
            }
        }
        #endregion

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

        public string ToJson ()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject (this);
        }

        public static WarehouseBE FromJson (string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<WarehouseBE> (data);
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
