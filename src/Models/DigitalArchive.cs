namespace DraraRel.Models {
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public class DigitalArchive : Matcha.Sync.Model.Synchronizable, System.ComponentModel.INotifyPropertyChanged
    {
        private System.Guid? _guid;
        private string _interventionLocalId;
        private string _name;
        private string _extension;
        private string _description;
        private System.DateTime? _creationDate;
        private byte[] _content;
        private string _contentStringRepresentation;

        [Newtonsoft.Json.JsonProperty("guid", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? Guid {
            get { return _guid; }

            set {
                if (_guid != value) {
                    _guid = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("interventionLocalId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string InterventionLocalId {
            get { return _interventionLocalId; }

            set {
                if (_interventionLocalId != value) {
                    _interventionLocalId = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name {
            get { return _name; }

            set {
                if (_name != value) {
                    _name = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("extension", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Extension {
            get { return _extension; }

            set {
                if (_extension != value) {
                    _extension = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description {
            get { return _description; }

            set {
                if (_description != value) {
                    _description = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("creationDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CreationDate {
            get { return _creationDate; }

            set {
                if (_creationDate != value) {
                    _creationDate = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("content", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public byte[] Content {
            get { return _content; }

            set {
                if (_content != value) {
                    _content = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("contentStringRepresentation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ContentStringRepresentation {
            get { return _contentStringRepresentation; }

            set {
                if (_contentStringRepresentation != value) {
                    _contentStringRepresentation = value;
                    RaisePropertyChanged ();
                }
            }
        }

        public string ToJson ()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject (this);
        }

        public static DigitalArchive FromJson (string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<DigitalArchive> (data);
        }

        #region INotifyPropertyChanged

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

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
