namespace DraraRel.Models
{
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ItemsExtraFieldsBE : System.ComponentModel.INotifyPropertyChanged
    {
        private string _itemKeyId;
        private string _propertyName1;
        private string _propertyValue1;
        private string _propertyName2;
        private string _propertyValue2;
        private string _propertyName3;
        private string _propertyValue3;
        private string _propertyName4;
        private string _propertyValue4;
        private string _propertyName5;
        private string _propertyValue5;
        private string _propertyName6;
        private string _propertyValue6;
        private string _propertyName7;
        private string _propertyValue7;
        private string _propertyName8;
        private string _propertyValue8;
        private string _propertyName9;
        private string _propertyValue9;
        private string _propertyName10;
        private string _propertyValue10;
        private System.DateTime? _syncStamp;
    
        [Newtonsoft.Json.JsonProperty("itemKeyId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ItemKeyId
        {
            get
            { 
                return _itemKeyId; 
            }
            
            set 
            {
                if (_itemKeyId != value)
                {
                    _itemKeyId = value;
                    RaisePropertyChanged("ItemKeyId");
                }
            }
        }
        
        [Newtonsoft.Json.JsonProperty("propertyName1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PropertyName1
        {
            get
            { 
                return _propertyName1; 
            }
            
            set 
            {
                if (_propertyName1 != value)
                {
                    _propertyName1 = value;
                    RaisePropertyChanged("PropertyName1");
                }
            }
        }
        
        [Newtonsoft.Json.JsonProperty("propertyValue1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PropertyValue1
        {
            get
            { 
                return _propertyValue1; 
            }
            
            set 
            {
                if (_propertyValue1 != value)
                {
                    _propertyValue1 = value;
                    RaisePropertyChanged("PropertyValue1");
                }
            }
        }
        
        [Newtonsoft.Json.JsonProperty("propertyName2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PropertyName2
        {
            get
            { 
                return _propertyName2; 
            }
            
            set 
            {
                if (_propertyName2 != value)
                {
                    _propertyName2 = value;
                    RaisePropertyChanged("PropertyName2");
                }
            }
        }
        
        [Newtonsoft.Json.JsonProperty("propertyValue2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PropertyValue2
        {
            get
            { 
                return _propertyValue2; 
            }
            
            set 
            {
                if (_propertyValue2 != value)
                {
                    _propertyValue2 = value;
                    RaisePropertyChanged("PropertyValue2");
                }
            }
        }
        
        [Newtonsoft.Json.JsonProperty("propertyName3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PropertyName3
        {
            get
            { 
                return _propertyName3; 
            }
            
            set 
            {
                if (_propertyName3 != value)
                {
                    _propertyName3 = value;
                    RaisePropertyChanged("PropertyName3");
                }
            }
        }
        
        [Newtonsoft.Json.JsonProperty("propertyValue3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PropertyValue3
        {
            get
            { 
                return _propertyValue3; 
            }
            
            set 
            {
                if (_propertyValue3 != value)
                {
                    _propertyValue3 = value;
                    RaisePropertyChanged("PropertyValue3");
                }
            }
        }
        
        [Newtonsoft.Json.JsonProperty("propertyName4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PropertyName4
        {
            get
            { 
                return _propertyName4; 
            }
            
            set 
            {
                if (_propertyName4 != value)
                {
                    _propertyName4 = value;
                    RaisePropertyChanged("PropertyName4");
                }
            }
        }
        
        [Newtonsoft.Json.JsonProperty("propertyValue4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PropertyValue4
        {
            get
            { 
                return _propertyValue4; 
            }
            
            set 
            {
                if (_propertyValue4 != value)
                {
                    _propertyValue4 = value;
                    RaisePropertyChanged("PropertyValue4");
                }
            }
        }
        
        [Newtonsoft.Json.JsonProperty("propertyName5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PropertyName5
        {
            get
            { 
                return _propertyName5; 
            }
            
            set 
            {
                if (_propertyName5 != value)
                {
                    _propertyName5 = value;
                    RaisePropertyChanged("PropertyName5");
                }
            }
        }
        
        [Newtonsoft.Json.JsonProperty("propertyValue5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PropertyValue5
        {
            get
            { 
                return _propertyValue5; 
            }
            
            set 
            {
                if (_propertyValue5 != value)
                {
                    _propertyValue5 = value;
                    RaisePropertyChanged("PropertyValue5");
                }
            }
        }
        
        [Newtonsoft.Json.JsonProperty("propertyName6", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PropertyName6
        {
            get
            { 
                return _propertyName6; 
            }
            
            set 
            {
                if (_propertyName6 != value)
                {
                    _propertyName6 = value;
                    RaisePropertyChanged("PropertyName6");
                }
            }
        }
        
        [Newtonsoft.Json.JsonProperty("propertyValue6", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PropertyValue6
        {
            get
            { 
                return _propertyValue6; 
            }
            
            set 
            {
                if (_propertyValue6 != value)
                {
                    _propertyValue6 = value;
                    RaisePropertyChanged("PropertyValue6");
                }
            }
        }
        
        [Newtonsoft.Json.JsonProperty("propertyName7", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PropertyName7
        {
            get
            { 
                return _propertyName7; 
            }
            
            set 
            {
                if (_propertyName7 != value)
                {
                    _propertyName7 = value;
                    RaisePropertyChanged("PropertyName7");
                }
            }
        }
        
        [Newtonsoft.Json.JsonProperty("propertyValue7", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PropertyValue7
        {
            get
            { 
                return _propertyValue7; 
            }
            
            set 
            {
                if (_propertyValue7 != value)
                {
                    _propertyValue7 = value;
                    RaisePropertyChanged("PropertyValue7");
                }
            }
        }
        
        [Newtonsoft.Json.JsonProperty("propertyName8", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PropertyName8
        {
            get
            { 
                return _propertyName8; 
            }
            
            set 
            {
                if (_propertyName8 != value)
                {
                    _propertyName8 = value;
                    RaisePropertyChanged("PropertyName8");
                }
            }
        }
        
        [Newtonsoft.Json.JsonProperty("propertyValue8", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PropertyValue8
        {
            get
            { 
                return _propertyValue8; 
            }
            
            set 
            {
                if (_propertyValue8 != value)
                {
                    _propertyValue8 = value;
                    RaisePropertyChanged("PropertyValue8");
                }
            }
        }
        
        [Newtonsoft.Json.JsonProperty("propertyName9", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PropertyName9
        {
            get
            { 
                return _propertyName9; 
            }
            
            set 
            {
                if (_propertyName9 != value)
                {
                    _propertyName9 = value;
                    RaisePropertyChanged("PropertyName9");
                }
            }
        }
        
        [Newtonsoft.Json.JsonProperty("propertyValue9", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PropertyValue9
        {
            get
            { 
                return _propertyValue9; 
            }
            
            set 
            {
                if (_propertyValue9 != value)
                {
                    _propertyValue9 = value;
                    RaisePropertyChanged("PropertyValue9");
                }
            }
        }
        
        [Newtonsoft.Json.JsonProperty("propertyName10", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PropertyName10
        {
            get
            { 
                return _propertyName10; 
            }
            
            set 
            {
                if (_propertyName10 != value)
                {
                    _propertyName10 = value;
                    RaisePropertyChanged("PropertyName10");
                }
            }
        }
        
        [Newtonsoft.Json.JsonProperty("propertyValue10", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PropertyValue10
        {
            get
            { 
                return _propertyValue10; 
            }
            
            set 
            {
                if (_propertyValue10 != value)
                {
                    _propertyValue10 = value;
                    RaisePropertyChanged("PropertyValue10");
                }
            }
        }
        
        [Newtonsoft.Json.JsonProperty("syncStamp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? SyncStamp
        {
            get
            { 
                return _syncStamp; 
            }
            
            set 
            {
                if (_syncStamp != value)
                {
                    _syncStamp = value;
                    RaisePropertyChanged("SyncStamp");
                }
            }
        }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static ItemsExtraFieldsBE FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ItemsExtraFieldsBE>(data);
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
