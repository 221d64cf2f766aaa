namespace DraraRel.Models
{
    using System;
    using System.Collections.Generic;
    
    using System.Collections.ObjectModel;
    
    
    
    
    using Newtonsoft.Json;
    
    
/// <summary>
/// Item label settings
/// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
        public partial class ItemLabelSettings : System.ComponentModel.INotifyPropertyChanged
        {
        
        private ItemBatch _itemBatch;
        
        private ItemSerialNumber _itemSerialNumber;
        
        private System.Nullable<double> _barcodeQuantity;
        
        private string _attributeCode;
        
        private System.Collections.ObjectModel.ObservableCollection<ItemAttributeElement> _attributes;
        
        private string _attributesDescription;
        
        private System.Collections.Generic.Dictionary<string, object> _customValues;

        
        /// <summary>
        /// The item batch
        /// </summary>
        [JsonProperty("itemBatch", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public ItemBatch ItemBatch
        {
            get
            {
                return this._itemBatch;
            }
            set
            {
                if ((this._itemBatch != value))
                {
                    this._itemBatch = value;
                    this.RaisePropertyChanged("ItemBatch");
                }
            }
        }
        
        [JsonProperty("itemSerialNumber", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public ItemSerialNumber ItemSerialNumber
        {
            get
            {
                return this._itemSerialNumber;
            }
            set
            {
                if ((this._itemSerialNumber != value))
                {
                    this._itemSerialNumber = value;
                    this.RaisePropertyChanged("ItemSerialNumber");
                }
            }
        }
        
        [JsonProperty("barcodeQuantity", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public System.Nullable<double> BarcodeQuantity
        {
            get
            {
                return this._barcodeQuantity;
            }
            set
            {
                if ((this._barcodeQuantity.Equals(value) != true))
                {
                    this._barcodeQuantity = value;
                    this.RaisePropertyChanged("BarcodeQuantity");
                }
            }
        }
        
        /// <summary>
        /// Attributes code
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
        
        /// <summary>
        /// Item attributes
        /// </summary>
        [JsonProperty("attributes", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public System.Collections.ObjectModel.ObservableCollection<ItemAttributeElement> Attributes
        {
            get
            {
                return this._attributes;
            }
            set
            {
                if ((this._attributes != value))
                {
                    this._attributes = value;
                    this.RaisePropertyChanged("Attributes");
                }
            }
        }
        
        /// <summary>
        /// Attributes description
        /// </summary>
        [JsonProperty("attributesDescription", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public string AttributesDescription
        {
            get
            {
                return this._attributesDescription;
            }
            set
            {
                if ((this._attributesDescription != value))
                {
                    this._attributesDescription = value;
                    this.RaisePropertyChanged("AttributesDescription");
                }
            }
        }
        
        /// <summary>
        /// Dynamically binded values
        /// </summary>
        [JsonProperty("customValues", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public System.Collections.Generic.Dictionary<string, object> CustomValues
        {
            get
            {
                return this._customValues;
            }
            set
            {
                if ((this._customValues != value))
                {
                    this._customValues = value;
                    this.RaisePropertyChanged("CustomValues");
                }
            }
        }

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static ItemLabelSettings FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ItemLabelSettings>(data);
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
