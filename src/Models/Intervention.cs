namespace DraraRel.Models {
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public class Intervention : Matcha.Sync.Model.Synchronizable, System.ComponentModel.INotifyPropertyChanged
    {
        private System.Guid? _guid;
        private int? _userId;
        private Entity _customer;
        private string _description;
        private string _problem;
        private string _solution;
        private string _privateObs;
        private string _type;
        private string _status;
        private bool? _urgent;
        private bool? _concluded;
        private bool? _external;
        private double? _spentHours;
        private System.DateTime? _interventionDate;
        private System.DateTime? _conclusionDate;
        private System.Collections.ObjectModel.ObservableCollection<ServiceOrderDetail> _details;
        private System.Collections.ObjectModel.ObservableCollection<InterventionHoursLog> _hoursLog;

        #region SyncModel
        private int? _id;

        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public override int? Id {
            get { return _id; }

            set {
                if (_id != value) {
                    _id = value;
                    RaisePropertyChanged ();
                }
            }
        }
        #endregion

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

        [Newtonsoft.Json.JsonProperty("userId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserId {
            get { return _userId; }

            set {
                if (_userId != value) {
                    _userId = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("customer", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Entity Customer {
            get { return _customer; }

            set {
                if (_customer != value) {
                    _customer = value;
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

        [Newtonsoft.Json.JsonProperty("problem", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Problem {
            get { return _problem; }

            set {
                if (_problem != value) {
                    _problem = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("solution", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Solution {
            get { return _solution; }

            set {
                if (_solution != value) {
                    _solution = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("privateObs", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PrivateObs {
            get { return _privateObs; }

            set {
                if (_privateObs != value) {
                    _privateObs = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("type", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Type {
            get { return _type; }

            set {
                if (_type != value) {
                    _type = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Status {
            get { return _status; }

            set {
                if (_status != value) {
                    _status = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("urgent", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Urgent {
            get { return _urgent; }

            set {
                if (_urgent != value) {
                    _urgent = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("concluded", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Concluded {
            get { return _concluded; }

            set {
                if (_concluded != value) {
                    _concluded = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("external", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? External {
            get { return _external; }

            set {
                if (_external != value) {
                    _external = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("spentHours", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? SpentHours {
            get { return _spentHours; }

            set {
                if (_spentHours != value) {
                    _spentHours = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("interventionDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? InterventionDate {
            get { return _interventionDate; }

            set {
                if (_interventionDate != value) {
                    _interventionDate = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("conclusionDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ConclusionDate {
            get { return _conclusionDate; }

            set {
                if (_conclusionDate != value) {
                    _conclusionDate = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("details", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.ObjectModel.ObservableCollection<ServiceOrderDetail> Details {
            get { return _details; }

            set {
                if (_details != value) {
                    _details = value;
                    RaisePropertyChanged ();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("hoursLog", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.ObjectModel.ObservableCollection<InterventionHoursLog> HoursLog {
            get { return _hoursLog; }

            set {
                if (_hoursLog != value) {
                    _hoursLog = value;
                    RaisePropertyChanged ();
                }
            }
        }

        public string ToJson ()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject (this);
        }

        public static Intervention FromJson (string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Intervention> (data);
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
