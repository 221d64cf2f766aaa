/*
 * Holds one email-sending setup as a JSON-mappable record: identifying numbers, up to four
 * receiver addresses, sender identity, SMTP server, port, user, password and SSL flag, a subject
 * and body, a sync timestamp and a client type. Each property reads and writes its own private
 * field, and a setter stores a value and raises PropertyChanged only when the new value differs
 * from the stored one. ToJson and FromJson map the object to and from JSON through the
 * JsonProperty names and leave null properties out of the output. The class is partial, so other
 * declarations may add members.
 */
namespace DraraRel.Models {
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using Newtonsoft.Json;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public partial class EmailConfigurationBE : INotifyPropertyChanged {
        
        /// <summary>
        /// Every backing field is nullable and none is given a default, so a fresh instance holds
        /// null throughout, and a property absent from incoming JSON stays null.
        /// </summary>
        private int? _id;
        
        private int? _configID;
        
        private int? _userId;
        
        private int? _terminalId;
        
        private int? _functionId;
        
        private string _obs1;
        
        private string _obs2;
        
        private string _receiverEmail1;
        
        private string _receiverEmail2;
        
        private string _receiverEmail3;
        
        private string _receiverEmail4;
        
        private string _senderName;
        
        private string _senderEmail;
        
        private string _smtpPassword;
        
        private int? _smtpPort;
        
        private string _smtpServer;
        
        private string _smtpUser;
        
        private bool? _useSSL;
        
        private DateTime? _syncStamp;
        
        private string _emailSubject;
        
        private string _emailBody;
        
        private EmailConfigurationBEClientType? _clientType;
        
        /// <summary>
        /// Required.Default lets the "id" key be missing or null in JSON without an error.
        /// NullValueHandling.Ignore drops the key from ToJson output while Id is null, and leaves
        /// Id untouched when the incoming value is null.
        /// </summary>
        [JsonProperty("id", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public int? Id {
            get {
                return this._id;
            }
            set {
                // For int? the lifted != is false when both sides are null or both hold the same
                // number, so repeating the current value neither writes nor notifies. Changing
                // null to 5, or 5 to null, counts as a change.
                if ((this._id != value)) {
                    this._id = value;
                    // CallerMemberName fills in "Id" here, so listeners see the property name, not
                    // the JSON key "id".
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("configID", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public int? ConfigID {
            get {
                return this._configID;
            }
            set {
                if ((this._configID != value)) {
                    this._configID = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("userId", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public int? UserId {
            get {
                return this._userId;
            }
            set {
                if ((this._userId != value)) {
                    this._userId = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("terminalId", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public int? TerminalId {
            get {
                return this._terminalId;
            }
            set {
                if ((this._terminalId != value)) {
                    this._terminalId = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("functionId", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public int? FunctionId {
            get {
                return this._functionId;
            }
            set {
                if ((this._functionId != value)) {
                    this._functionId = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("obs1", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public string Obs1 {
            get {
                return this._obs1;
            }
            set {
                // String != compares contents ordinally, so assigning an equal but distinct string
                // instance raises no event, while "a" and "A" differ and do raise one.
                if ((this._obs1 != value)) {
                    this._obs1 = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("obs2", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public string Obs2 {
            get {
                return this._obs2;
            }
            set {
                if ((this._obs2 != value)) {
                    this._obs2 = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// The four receiver slots are independent properties with no check of format, order or
        /// duplicates; the same address may sit in two slots, and ReceiverEmail3 may be set while
        /// ReceiverEmail1 is null.
        /// </summary>
        [JsonProperty("receiverEmail1", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public string ReceiverEmail1 {
            get {
                return this._receiverEmail1;
            }
            set {
                if ((this._receiverEmail1 != value)) {
                    this._receiverEmail1 = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("receiverEmail2", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public string ReceiverEmail2 {
            get {
                return this._receiverEmail2;
            }
            set {
                if ((this._receiverEmail2 != value)) {
                    this._receiverEmail2 = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("receiverEmail3", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public string ReceiverEmail3 {
            get {
                return this._receiverEmail3;
            }
            set {
                if ((this._receiverEmail3 != value)) {
                    this._receiverEmail3 = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("receiverEmail4", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public string ReceiverEmail4 {
            get {
                return this._receiverEmail4;
            }
            set {
                if ((this._receiverEmail4 != value)) {
                    this._receiverEmail4 = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("senderName", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public string SenderName {
            get {
                return this._senderName;
            }
            set {
                if ((this._senderName != value)) {
                    this._senderName = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("senderEmail", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public string SenderEmail {
            get {
                return this._senderEmail;
            }
            set {
                if ((this._senderEmail != value)) {
                    this._senderEmail = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Stored and returned exactly as given; like every other string here, it is written by
        /// ToJson whenever it is not null.
        /// </summary>
        [JsonProperty("smtpPassword", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public string SmtpPassword {
            get {
                return this._smtpPassword;
            }
            set {
                if ((this._smtpPassword != value)) {
                    this._smtpPassword = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Not range-checked: any int, including 0 or a negative number, is stored and serialized
        /// as set.
        /// </summary>
        [JsonProperty("smtpPort", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public int? SmtpPort {
            get {
                return this._smtpPort;
            }
            set {
                if ((this._smtpPort != value)) {
                    this._smtpPort = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("smtpServer", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public string SmtpServer {
            get {
                return this._smtpServer;
            }
            set {
                if ((this._smtpServer != value)) {
                    this._smtpServer = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("smtpUser", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public string SmtpUser {
            get {
                return this._smtpUser;
            }
            set {
                if ((this._smtpUser != value)) {
                    this._smtpUser = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Has three states: true, false or null. Null is omitted from ToJson output rather than
        /// written as false.
        /// </summary>
        [JsonProperty("useSSL", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public bool? UseSSL {
            get {
                return this._useSSL;
            }
            set {
                if ((this._useSSL != value)) {
                    this._useSSL = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("syncStamp", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public DateTime? SyncStamp {
            get {
                return this._syncStamp;
            }
            set {
                // DateTime equality compares ticks only, so a value with the same ticks but a
                // different Kind counts as unchanged, is not stored and raises nothing.
                if ((this._syncStamp != value)) {
                    this._syncStamp = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("emailSubject", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public string EmailSubject {
            get {
                return this._emailSubject;
            }
            set {
                if ((this._emailSubject != value)) {
                    this._emailSubject = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        [JsonProperty("emailBody", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public string EmailBody {
            get {
                return this._emailBody;
            }
            set {
                if ((this._emailBody != value)) {
                    this._emailBody = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Null means no client type is set, and the "clientType" key is then left out of ToJson
        /// output.
        /// </summary>
        [JsonProperty("clientType", Required=Required.Default, NullValueHandling=NullValueHandling.Ignore)]
        public EmailConfigurationBEClientType? ClientType {
            get {
                return this._clientType;
            }
            set {
                if ((this._clientType != value)) {
                    this._clientType = value;
                    this.RaisePropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Serializes through the public getters under the JsonProperty names, skipping every
        /// property whose value is null. An instance with nothing set yields {}, and one with only
        /// SmtpPort = 25 yields {"smtpPort":25}.
        /// </summary>
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        /// <summary>
        /// Creates a new instance and assigns matching keys through the setters; keys with no
        /// matching property are ignored under default settings, and the input "null" returns null
        /// rather than an object. The setters raise PropertyChanged during this, but no handler can
        /// be attached yet to the new instance.
        /// </summary>
        public static EmailConfigurationBE FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<EmailConfigurationBE>(data);
        }

        /// <summary>
        /// Raised once for each actual value change made through a setter, never for assignments
        /// that repeat the stored value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual, so a derived class can extend or intercept notifications; a call with no
        /// argument passes the calling member's name.
        /// </summary>
        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Copying the delegate to a local before the null test means a handler removed on
            // another thread between the check and the call cannot cause a null reference.
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
