namespace DraraRel.Models {
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ServiceOrderDetail : Matcha.Sync.Model.Synchronizable, System.ComponentModel.INotifyPropertyChanged
    {
        private double _OriginalQuantity;
        private System.Guid? _guid;
        private System.Guid? _documentGuid;
        private ItemBE _item;
        private string _itemKeyId;
        private string _description;
        private double? _quantity;
        private Price _price;
        private double? _unitPrice;
        private int? _defaultTaxId;
        private TaxValue _taxValue;
        private string _serialNumber;
        private string _imei;
        private ServiceOrderDetailState? _state;
        private ServiceOrderDetailStockFlow? _stockFlow;
        private ServiceOrderDetailStockBehavior? _stockBehavior;
        private ItemGroupBE _itemGroup;
        private bool? _includeInInvoice;
        private bool? _linked;

        public ServiceOrderDetail (bool _isSynced)
        {
            IsSynced = _isSynced;
        }

        public ServiceOrderDetail ()
        {
            IsSynced = true;
        }

        #region SyncModel
        private int? _id = 0;
        private bool _IsSynced = true;

        public override int? Id {
            get { return _id; }
            set {
                if (_id != value) {
                    _id = value;
                    RaisePropertyChanged ();
                }
            }
        }

        public override bool IsSynced {
            get { return _IsSynced; }
            set {
                if (_IsSynced != value) {
                    _IsSynced = value;
                    RaisePropertyChanged ();
                }
            }
        }

        public double OriginalQuantity {
            get { return _OriginalQuantity; }
            set {
                _OriginalQuantity = value;
                RaisePropertyChanged ();
            }
        }
        #endregion

        [Newtonsoft.Json.JsonProperty("guid", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? Guid {
            get { return _guid; }

            set {
                if (_guid != value) {
                    _guid = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("documentGuid", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? DocumentGuid {
            get { return _documentGuid; }

            set {
                if (_documentGuid != value) {
                    _documentGuid = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("item", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ItemBE Item {
            get { return _item; }

            set {
                if (_item != value) {
                    _item = value;
                    RaisePropertyChanged ();
                }
            }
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

        [Newtonsoft.Json.JsonProperty("description", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description {
            get { return _description; }

            set {
                if (_description != value) {
                    _description = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("quantity", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Quantity {
            get { return _quantity; }

            set {
                if (_quantity != value) {
                    _quantity = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("price", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Price Price {
            get { return _price; }

            set {
                if (_price != value) {
                    _price = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("unitPrice", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? UnitPrice {
            get { return _unitPrice; }

            set {
                if (_unitPrice != value) {
                    _unitPrice = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("defaultTaxId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DefaultTaxId {
            get { return _defaultTaxId; }

            set {
                if (_defaultTaxId != value) {
                    _defaultTaxId = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("taxValue", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public TaxValue TaxValue {
            get { return _taxValue; }

            set {
                if (_taxValue != value) {
                    _taxValue = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("serialNumber", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SerialNumber {
            get { return _serialNumber; }

            set {
                if (_serialNumber != value) {
                    _serialNumber = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("imei", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Imei {
            get { return _imei; }

            set {
                if (_imei != value) {
                    _imei = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("state", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ServiceOrderDetailState? State {
            get { return _state; }

            set {
                if (_state != value) {
                    _state = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("stockFlow", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ServiceOrderDetailStockFlow? StockFlow {
            get { return _stockFlow; }

            set {
                if (_stockFlow != value) {
                    _stockFlow = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("stockBehavior", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ServiceOrderDetailStockBehavior? StockBehavior {
            get { return _stockBehavior; }

            set {
                if (_stockBehavior != value) {
                    _stockBehavior = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("itemGroup", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ItemGroupBE ItemGroup {
            get { return _itemGroup; }

            set {
                if (_itemGroup != value) {
                    _itemGroup = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("includeInInvoice", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IncludeInInvoice {
            get { return _includeInInvoice; }

            set {
                if (_includeInInvoice != value) {
                    _includeInInvoice = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("linked", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Linked {
            get { return _linked; }

            set {
                if (_linked != value) {
                    _linked = value;
                    RaisePropertyChanged ();
                }
            }
        }

        public string ToJson ()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject (this);
        }

        public static ServiceOrderDetail FromJson (string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ServiceOrderDetail> (data);
        }

        #region INotifyPropertyChanged

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged ([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler (this, new System.ComponentModel.PropertyChangedEventArgs (propertyName));
        }

        #endregion

    }
}
