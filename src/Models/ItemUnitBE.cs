namespace DraraRel.Models
{
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ItemUnitBE : System.ComponentModel.INotifyPropertyChanged
    {
        private string _description;
        private int? _id;
        private string _shortName;
        private bool? _useFormula;
        private string _formula;
        private ItemMeasures _measures;
        private int? _decimalPlaces;
    
        [Newtonsoft.Json.JsonProperty("description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description
        {
            get
            { 
                return _description; 
            }
            
            set 
            {
                if (_description != value)
                {
                    _description = value;
                    RaisePropertyChanged("Description");
                }
            }
        }
        
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id
        {
            get
            { 
                return _id; 
            }
            
            set 
            {
                if (_id != value)
                {
                    _id = value;
                    RaisePropertyChanged("Id");
                }
            }
        }
        
        [Newtonsoft.Json.JsonProperty("shortName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ShortName
        {
            get
            { 
                return _shortName; 
            }
            
            set 
            {
                if (_shortName != value)
                {
                    _shortName = value;
                    RaisePropertyChanged("ShortName");
                }
            }
        }
        
        [Newtonsoft.Json.JsonProperty("useFormula", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? UseFormula
        {
            get
            { 
                return _useFormula; 
            }
            
            set 
            {
                if (_useFormula != value)
                {
                    _useFormula = value;
                    RaisePropertyChanged("UseFormula");
                }
            }
        }
        
        [Newtonsoft.Json.JsonProperty("formula", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Formula
        {
            get
            { 
                return _formula; 
            }
            
            set 
            {
                if (_formula != value)
                {
                    _formula = value;
                    RaisePropertyChanged("Formula");
                }
            }
        }
        
        [Newtonsoft.Json.JsonProperty("measures", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ItemMeasures Measures
        {
            get
            { 
                return _measures; 
            }
            
            set 
            {
                if (_measures != value)
                {
                    _measures = value;
                    RaisePropertyChanged("Measures");
                }
            }
        }
        
        [Newtonsoft.Json.JsonProperty("decimalPlaces", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DecimalPlaces
        {
            get
            { 
                return _decimalPlaces; 
            }
            
            set 
            {
                if (_decimalPlaces != value)
                {
                    _decimalPlaces = value;
                    RaisePropertyChanged("DecimalPlaces");
                }
            }
        }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static ItemUnitBE FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ItemUnitBE>(data);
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
