namespace DraraRel.Models
{
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ItemAttributeInfo : System.ComponentModel.INotifyPropertyChanged
    {
        private ItemAttributeInfoPriceMode? _priceMode;
        private System.Collections.ObjectModel.ObservableCollection<ItemAttribute> _attributes;
        private ItemAttributePriceInfo _attributePriceInfo;
        private bool? _hasAttributes;
    
        [Newtonsoft.Json.JsonProperty("priceMode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ItemAttributeInfoPriceMode? PriceMode
        {
            get
            { 
                return _priceMode; 
            }
            
            set 
            {
                if (_priceMode != value)
                {
                    _priceMode = value;
                    RaisePropertyChanged("PriceMode");
                }
            }
        }
        
        [Newtonsoft.Json.JsonProperty("attributes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.ObjectModel.ObservableCollection<ItemAttribute> Attributes
        {
            get
            { 
                return _attributes; 
            }
            
            set 
            {
                if (_attributes != value)
                {
                    _attributes = value;
                    RaisePropertyChanged("Attributes");
                }
            }
        }
        
        [Newtonsoft.Json.JsonProperty("attributePriceInfo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ItemAttributePriceInfo AttributePriceInfo
        {
            get
            { 
                return _attributePriceInfo; 
            }
            
            set 
            {
                if (_attributePriceInfo != value)
                {
                    _attributePriceInfo = value;
                    RaisePropertyChanged("AttributePriceInfo");
                }
            }
        }
        
        [Newtonsoft.Json.JsonProperty("hasAttributes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? HasAttributes
        {
            get
            { 
                return _hasAttributes; 
            }
            
            set 
            {
                if (_hasAttributes != value)
                {
                    _hasAttributes = value;
                    RaisePropertyChanged("HasAttributes");
                }
            }
        }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static ItemAttributeInfo FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ItemAttributeInfo>(data);
        }
    
    
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    
    
        protected virtual void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    
    }
}
