namespace DraraRel.Models
{
    using System;





    using Newtonsoft.Json;

    /// <summary>
    /// A composite item detail
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class CompositeDetail : System.ComponentModel.INotifyPropertyChanged
    {

        private System.Nullable<int> _id;

        private string _itemKeyId;

        private string _description;

        private System.Nullable<int> _order;

        private System.Nullable<CompositeDetailDetailType> _detailType;

        private System.Nullable<CompositeDetailQuantityType> _quantityType;

        private string _componentKeyId;

        private System.Nullable<double> _quantity;

        private System.Nullable<double> _minRangedQuantity;

        private System.Nullable<double> _maxRangedQuantity;

        private string _attributesKey;

        private string _descriptionHolder;

        private string _attributesHolder;

        private System.Nullable<bool> _allowEditQuantity;

        private System.Nullable<bool> _allowEditItem;

        private string _detailItemKey;

        private System.Nullable<bool> _isNew;

        /// <summary>
        /// Id
        /// </summary>
        [JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<int> Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id.Equals(value) != true))
                {
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// Item key identifier
        /// </summary>
        [JsonProperty("itemKeyId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ItemKeyId
        {
            get
            {
                return this._itemKeyId;
            }
            set
            {
                if ((this._itemKeyId != value))
                {
                    this._itemKeyId = value;
                    this.RaisePropertyChanged("ItemKeyId");
                }
            }
        }

        /// <summary>
        /// Description
        /// </summary>
        [JsonProperty("description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                if ((this._description != value))
                {
                    this._description = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }

        /// <summary>
        /// Order
        /// </summary>
        [JsonProperty("order", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<int> Order
        {
            get
            {
                return this._order;
            }
            set
            {
                if ((this._order.Equals(value) != true))
                {
                    this._order = value;
                    this.RaisePropertyChanged("Order");
                }
            }
        }

        /// <summary>
        /// Detail type
        /// </summary>
        [JsonProperty("detailType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<CompositeDetailDetailType> DetailType
        {
            get
            {
                return this._detailType;
            }
            set
            {
                if ((this._detailType.Equals(value) != true))
                {
                    this._detailType = value;
                    this.RaisePropertyChanged("DetailType");
                }
            }
        }

        /// <summary>
        /// Quantity Type
        /// </summary>
        [JsonProperty("quantityType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<CompositeDetailQuantityType> QuantityType
        {
            get
            {
                return this._quantityType;
            }
            set
            {
                if ((this._quantityType.Equals(value) != true))
                {
                    this._quantityType = value;
                    this.RaisePropertyChanged("QuantityType");
                }
            }
        }

        /// <summary>
        /// Component Key Identifier
        /// </summary>
        [JsonProperty("componentKeyId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ComponentKeyId
        {
            get
            {
                return this._componentKeyId;
            }
            set
            {
                if ((this._componentKeyId != value))
                {
                    this._componentKeyId = value;
                    this.RaisePropertyChanged("ComponentKeyId");
                }
            }
        }

        /// <summary>
        /// Quantity
        /// </summary>
        [JsonProperty("quantity", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<double> Quantity
        {
            get
            {
                return this._quantity;
            }
            set
            {
                if ((this._quantity.Equals(value) != true))
                {
                    this._quantity = value;
                    this.RaisePropertyChanged("Quantity");
                }
            }
        }

        /// <summary>
        /// Minimum Ranged Quantity
        /// </summary>
        [JsonProperty("minRangedQuantity", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<double> MinRangedQuantity
        {
            get
            {
                return this._minRangedQuantity;
            }
            set
            {
                if ((this._minRangedQuantity.Equals(value) != true))
                {
                    this._minRangedQuantity = value;
                    this.RaisePropertyChanged("MinRangedQuantity");
                }
            }
        }

        /// <summary>
        /// Maximum Ranged Quantity
        /// </summary>
        [JsonProperty("maxRangedQuantity", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<double> MaxRangedQuantity
        {
            get
            {
                return this._maxRangedQuantity;
            }
            set
            {
                if ((this._maxRangedQuantity.Equals(value) != true))
                {
                    this._maxRangedQuantity = value;
                    this.RaisePropertyChanged("MaxRangedQuantity");
                }
            }
        }

        /// <summary>
        /// Attributes Key
        /// </summary>
        [JsonProperty("attributesKey", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AttributesKey
        {
            get
            {
                return this._attributesKey;
            }
            set
            {
                if ((this._attributesKey != value))
                {
                    this._attributesKey = value;
                    this.RaisePropertyChanged("AttributesKey");
                }
            }
        }

        /// <summary>
        /// Description Holder
        /// </summary>
        [JsonProperty("descriptionHolder", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DescriptionHolder
        {
            get
            {
                return this._descriptionHolder;
            }
            set
            {
                if ((this._descriptionHolder != value))
                {
                    this._descriptionHolder = value;
                    this.RaisePropertyChanged("DescriptionHolder");
                }
            }
        }

        /// <summary>
        /// Attributes Holder
        /// </summary>
        [JsonProperty("attributesHolder", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AttributesHolder
        {
            get
            {
                return this._attributesHolder;
            }
            set
            {
                if ((this._attributesHolder != value))
                {
                    this._attributesHolder = value;
                    this.RaisePropertyChanged("AttributesHolder");
                }
            }
        }

        /// <summary>
        /// Allow Edit Quantity
        /// </summary>
        [JsonProperty("allowEditQuantity", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<bool> AllowEditQuantity
        {
            get
            {
                return this._allowEditQuantity;
            }
            set
            {
                if ((this._allowEditQuantity.Equals(value) != true))
                {
                    this._allowEditQuantity = value;
                    this.RaisePropertyChanged("AllowEditQuantity");
                }
            }
        }

        /// <summary>
        /// Allow Edit Item
        /// </summary>
        [JsonProperty("allowEditItem", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<bool> AllowEditItem
        {
            get
            {
                return this._allowEditItem;
            }
            set
            {
                if ((this._allowEditItem.Equals(value) != true))
                {
                    this._allowEditItem = value;
                    this.RaisePropertyChanged("AllowEditItem");
                }
            }
        }

        /// <summary>
        /// Detail Item Key
        /// </summary>
        [JsonProperty("detailItemKey", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DetailItemKey 
        {
            get
            {
                return this._detailItemKey;
            }
            set
            {
                if ((this._detailItemKey != value))
                {
                    this._detailItemKey = value;
                    this.RaisePropertyChanged("DetailItemKey");
                }
            }
        }

        [JsonProperty("isNew", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<bool> IsNew
        {
            get
            {
                return this._isNew;
            }
            set
            {
                if ((this._isNew.Equals(value) != true))
                {
                    this._isNew = value;
                    this.RaisePropertyChanged("IsNew");
                }
            }
        }

        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static CompositeDetail FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<CompositeDetail>(data);
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
