using System.Net.Http;

using Newtonsoft.Json;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DraraRel.Models
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public class EntityTypes : INotifyPropertyChanged
    {
        private int? _id;
        private string _description;
        private bool? _useConfig;
        private string _prefix;
        private int? _startingNumber;
        private int? _padding;
        private object _sensitiveLevel;

        [JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Description
        {
            get { return _description; }
            set
            {
                if (_description != value)
                {
                    _description = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("useConfig", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? UseConfig
        {
            get { return _useConfig; }
            set
            {
                if (_useConfig != value)
                {
                    _useConfig = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("prefix", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Prefix
        {
            get { return _prefix; }
            set
            {
                if (_prefix != value)
                {
                    _prefix = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("startingNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? StartingNumber
        {
            get { return _startingNumber; }
            set
            {
                if (_startingNumber != value)
                {
                    _startingNumber = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("padding", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Padding
        {
            get { return _padding; }
            set
            {
                if (_padding != value)
                {
                    _padding = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("sensitiveLevel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public object SensitiveLevel {
            get { return _sensitiveLevel; }
            set
            {
                if (_sensitiveLevel != value)
                {
                    _sensitiveLevel = value;
                    RaisePropertyChanged();
                }
            }
        }

        public string ToJson() {
            return JsonConvert.SerializeObject(this);
        }

        public static EntityTypes FromJson(string data) {
            return JsonConvert.DeserializeObject<EntityTypes>(data);
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

}
