namespace DraraRel.Models
{
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public class BatchType : System.ComponentModel.INotifyPropertyChanged
    {
        private int? _id;
        private string _description;
        private bool? _hasExpirationDate;
        private bool? _hasProductionDate;
        private int? _minimumExpirationDays;
        private BatchTypeMovementType? _movementType;
        private BatchTypeMovementSuggestion? _movementSuggestion;
        private BatchTypeExpirationOption? _expirationOption;
    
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
        
        [Newtonsoft.Json.JsonProperty("hasExpirationDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? HasExpirationDate
        {
            get
            { 
                return _hasExpirationDate; 
            }
            
            set 
            {
                if (_hasExpirationDate != value)
                {
                    _hasExpirationDate = value;
                    RaisePropertyChanged("HasExpirationDate");
                }
            }
        }
        
        [Newtonsoft.Json.JsonProperty("hasProductionDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? HasProductionDate
        {
            get
            { 
                return _hasProductionDate; 
            }
            
            set 
            {
                if (_hasProductionDate != value)
                {
                    _hasProductionDate = value;
                    RaisePropertyChanged("HasProductionDate");
                }
            }
        }
        
        [Newtonsoft.Json.JsonProperty("minimumExpirationDays", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? MinimumExpirationDays
        {
            get
            { 
                return _minimumExpirationDays; 
            }
            
            set 
            {
                if (_minimumExpirationDays != value)
                {
                    _minimumExpirationDays = value;
                    RaisePropertyChanged("MinimumExpirationDays");
                }
            }
        }
        
        [Newtonsoft.Json.JsonProperty("movementType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public BatchTypeMovementType? MovementType
        {
            get
            { 
                return _movementType; 
            }
            
            set 
            {
                if (_movementType != value)
                {
                    _movementType = value;
                    RaisePropertyChanged("MovementType");
                }
            }
        }
        
        [Newtonsoft.Json.JsonProperty("movementSuggestion", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public BatchTypeMovementSuggestion? MovementSuggestion
        {
            get
            { 
                return _movementSuggestion; 
            }
            
            set 
            {
                if (_movementSuggestion != value)
                {
                    _movementSuggestion = value;
                    RaisePropertyChanged("MovementSuggestion");
                }
            }
        }
        
        [Newtonsoft.Json.JsonProperty("expirationOption", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public BatchTypeExpirationOption? ExpirationOption
        {
            get
            { 
                return _expirationOption; 
            }
            
            set 
            {
                if (_expirationOption != value)
                {
                    _expirationOption = value;
                    RaisePropertyChanged("ExpirationOption");
                }
            }
        }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static BatchType FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<BatchType>(data);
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
