namespace DraraRel.Models
{
    using System;
    
    
    
    
    
    using Newtonsoft.Json;
    
    
/// <summary>
/// A stock item serial number type
/// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
        public partial class SerialNumberType : System.ComponentModel.INotifyPropertyChanged
        {
        
        private System.Nullable<int> _id;
        
        private string _description;
        
        private System.Nullable<SerialNumberTypeMovementType> _movementType;
        
        private string _identifier1;
        
        private System.Nullable<bool> _identifier1IsGlobal;
        
        private System.Nullable<bool> _useIdentifier2;
        
        private string _identifier2;
        
        private System.Nullable<bool> _identifier2IsGlobal;
        
        private System.Nullable<bool> _useIdentifier3;
        
        private string _identifier3;
        
        private System.Nullable<bool> _identifier3IsGlobal;
        
        
        /// <summary>
        /// The serial number type id
        /// </summary>
        [JsonProperty("id", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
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
        /// The serial number type description
        /// </summary>
        [JsonProperty("description", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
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
        /// The item serial numbers / movement type
        /// </summary>
        [JsonProperty("movementType", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public System.Nullable<SerialNumberTypeMovementType> MovementType
        {
            get
            {
                return this._movementType;
            }
            set
            {
                if ((this._movementType.Equals(value) != true))
                {
                    this._movementType = value;
                    this.RaisePropertyChanged("MovementType");
                }
            }
        }
        
        /// <summary>
        /// Serial number identifier 1
        /// </summary>
        [JsonProperty("identifier1", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public string Identifier1
        {
            get
            {
                return this._identifier1;
            }
            set
            {
                if ((this._identifier1 != value))
                {
                    this._identifier1 = value;
                    this.RaisePropertyChanged("Identifier1");
                }
            }
        }

        [JsonProperty("identifier1IsGlobal", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<bool> Identifier1IsGlobal
        {
            get
            {
                return this._identifier1IsGlobal;
            }
            set
            {
                if ((this._identifier1IsGlobal.Equals(value) != true))
                {
                    this._identifier1IsGlobal = value;
                    this.RaisePropertyChanged("Identifier1IsGlobal");
                }
            }
        }

        [JsonProperty("useIdentifier2", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public System.Nullable<bool> UseIdentifier2
        {
            get
            {
                return this._useIdentifier2;
            }
            set
            {
                if ((this._useIdentifier2.Equals(value) != true))
                {
                    this._useIdentifier2 = value;
                    this.RaisePropertyChanged("UseIdentifier2");
                }
            }
        }
        
        /// <summary>
        /// Serial number identifier 2
        /// </summary>
        [JsonProperty("identifier2", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public string Identifier2
        {
            get
            {
                return this._identifier2;
            }
            set
            {
                if ((this._identifier2 != value))
                {
                    this._identifier2 = value;
                    this.RaisePropertyChanged("Identifier2");
                }
            }
        }

        [JsonProperty("identifier2IsGlobal", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<bool> Identifier2IsGlobal
        {
            get
            {
                return this._identifier2IsGlobal;
            }
            set
            {
                if ((this._identifier2IsGlobal.Equals(value) != true))
                {
                    this._identifier2IsGlobal = value;
                    this.RaisePropertyChanged("Identifier2IsGlobal");
                }
            }
        }

        [JsonProperty("useIdentifier3", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public System.Nullable<bool> UseIdentifier3
        {
            get
            {
                return this._useIdentifier3;
            }
            set
            {
                if ((this._useIdentifier3.Equals(value) != true))
                {
                    this._useIdentifier3 = value;
                    this.RaisePropertyChanged("UseIdentifier3");
                }
            }
        }
        
        [JsonProperty("identifier3", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public string Identifier3
        {
            get
            {
                return this._identifier3;
            }
            set
            {
                if ((this._identifier3 != value))
                {
                    this._identifier3 = value;
                    this.RaisePropertyChanged("Identifier3");
                }
            }
        }

        [JsonProperty("identifier3IsGlobal", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<bool> Identifier3IsGlobal
        {
            get
            {
                return this._identifier3IsGlobal;
            }
            set
            {
                if ((this._identifier3IsGlobal.Equals(value) != true))
                {
                    this._identifier3IsGlobal = value;
                    this.RaisePropertyChanged("Identifier3IsGlobal");
                }
            }
        }

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static SerialNumberType FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<SerialNumberType>(data);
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
