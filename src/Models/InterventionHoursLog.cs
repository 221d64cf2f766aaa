/*
 * Records one time span linked to an intervention by GUID, with an opening and a closure time, as
 * a JSON-mappable object that notifies listeners of changes. Each setter stores a value and raises
 * PropertyChanged only when it differs from the stored one. ToJson and FromJson map to and from
 * JSON by the JsonProperty names and leave null properties out.
 */
namespace DraraRel.Models {
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using Newtonsoft.Json;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class InterventionHoursLog : INotifyPropertyChanged {
        
        private int? _id;
        
        private Guid? _interventionGuid;
        
        private DateTime? _openingTime;
        
        private DateTime? _closureTime;
        
        [JsonProperty("id", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public int? Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this._id = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("interventionGuid", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public Guid? InterventionGuid {
            get {
                return this._interventionGuid;
            }
            set {
                // Guid? compares by value, so assigning an equal GUID from another source raises
                // no event.
                if ((this._interventionGuid != value)) {
                    this._interventionGuid = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("openingTime", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public DateTime? OpeningTime {
            get {
                return this._openingTime;
            }
            set {
                // DateTime equality ignores Kind, so an opening time with the same ticks but a
                // different Kind is treated as unchanged and not stored.
                if ((this._openingTime != value)) {
                    this._openingTime = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// No order is enforced between the two times: a closure earlier than the opening, or a
        /// closure with no opening, is stored as given.
        /// </summary>
        [JsonProperty("closureTime", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public DateTime? ClosureTime {
            get {
                return this._closureTime;
            }
            set {
                if ((this._closureTime != value)) {
                    this._closureTime = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// With all four properties null the output is {}; a log with only Id and OpeningTime set
        /// writes just those two keys.
        /// </summary>
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static InterventionHoursLog FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<InterventionHoursLog>(data);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The local copy keeps a handler removed on another thread after the null check from
            // causing a null reference.
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
