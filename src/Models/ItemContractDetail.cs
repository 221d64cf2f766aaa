namespace DraraRel.Models
{
    using System;
    
    
    
    
    
    using Newtonsoft.Json;
    
    
/// <summary>
/// Item contract detail
/// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
        public partial class ItemContractDetail : System.ComponentModel.INotifyPropertyChanged
        {
        
        private System.Nullable<System.Guid> _guid;
        
        private string _itemKeyId;
        
        private string _componentKeyId;
        
        private System.Nullable<ItemContractDetailDetailType> _detailType;
        
        private System.Nullable<double> _maxValue;
        
        private System.Nullable<double> _maxQuantity;
        
        private string _attributeCode;
        
        private string _componentStringHolder;
        
        
        /// <summary>
        /// Guid
        /// </summary>
        [JsonProperty("guid", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public System.Nullable<System.Guid> Guid
        {
            get
            {
                return this._guid;
            }
            set
            {
                if ((this._guid.Equals(value) != true))
                {
                    this._guid = value;
                    this.RaisePropertyChanged("Guid");
                }
            }
        }
        
        /// <summary>
        /// Item key identifier
        /// </summary>
        [JsonProperty("itemKeyId", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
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
        /// Component key identifier
        /// </summary>
        [JsonProperty("componentKeyId", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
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
        /// Detail type
        /// </summary>
        [JsonProperty("detailType", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public System.Nullable<ItemContractDetailDetailType> DetailType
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
        /// Max value
        /// </summary>
        [JsonProperty("maxValue", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public System.Nullable<double> MaxValue
        {
            get
            {
                return this._maxValue;
            }
            set
            {
                if ((this._maxValue.Equals(value) != true))
                {
                    this._maxValue = value;
                    this.RaisePropertyChanged("MaxValue");
                }
            }
        }
        
        /// <summary>
        /// Max quantity
        /// </summary>
        [JsonProperty("maxQuantity", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public System.Nullable<double> MaxQuantity
        {
            get
            {
                return this._maxQuantity;
            }
            set
            {
                if ((this._maxQuantity.Equals(value) != true))
                {
                    this._maxQuantity = value;
                    this.RaisePropertyChanged("MaxQuantity");
                }
            }
        }
        
        /// <summary>
        /// Attribute code
        /// </summary>
        [JsonProperty("attributeCode", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public string AttributeCode
        {
            get
            {
                return this._attributeCode;
            }
            set
            {
                if ((this._attributeCode != value))
                {
                    this._attributeCode = value;
                    this.RaisePropertyChanged("AttributeCode");
                }
            }
        }
        
        [JsonProperty("componentStringHolder", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public string ComponentStringHolder
        {
            get
            {
                return this._componentStringHolder;
            }
            set
            {
                if ((this._componentStringHolder != value))
                {
                    this._componentStringHolder = value;
                    this.RaisePropertyChanged("ComponentStringHolder");
                }
            }
        }

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static ItemContractDetail FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ItemContractDetail>(data);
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
