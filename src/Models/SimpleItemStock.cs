namespace DraraRel.Models {
    using System = global::System;

    /// <summary>Simple item stock get</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public class SimpleItemStock : Matcha.Sync.Model.Synchronizable, System.ComponentModel.INotifyPropertyChanged
    {
        private string _itemKeyId;
        private string _itemDescription;
        private int? _warehouseId;
        private string _warehouseDescription;
        private double? _availableQuantity;

        #region Custom Properties

        public string KeyIdAndName {
            get {
                if (ItemKeyId != ItemDescription) {
                    return ItemKeyId + " - " + ItemDescription;
                }
                return ItemKeyId;
            }
        }

        public string KeyIdAndNameAvaibility {
            get {
                return KeyIdAndName + " (" + AvailableQuantity.ToString () + ")";
            }
        }

        #endregion

        #region SyncModel
        private int? _id = 0;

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

        public SimpleItemStock ()
        {
        }

        [Newtonsoft.Json.JsonProperty("itemKeyId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ItemKeyId {
            get { return _itemKeyId; }

            set {
                if (_itemKeyId != value) {
                    _itemKeyId = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("itemDescription", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ItemDescription {
            get { return _itemDescription; }

            set {
                if (_itemDescription != value) {
                    _itemDescription = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("warehouseId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? WarehouseId {
            get { return _warehouseId; }

            set {
                if (_warehouseId != value) {
                    _warehouseId = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("warehouseDescription", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WarehouseDescription {
            get { return _warehouseDescription; }

            set {
                if (_warehouseDescription != value) {
                    _warehouseDescription = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("availableQuantity", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? AvailableQuantity {
            get { return _availableQuantity; }

            set {
                if (_availableQuantity != value) {
                    _availableQuantity = value;
                    RaisePropertyChanged ();
                }
            }
        }

        public string ToJson ()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject (this);
        }

        public static SimpleItemStock FromJson (string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<SimpleItemStock> (data);
        }

        #region INotifyPropertyChanged

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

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
