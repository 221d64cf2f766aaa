using System.Net.Http;

using Newtonsoft.Json;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DraraRel.Models
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public class EntityBalance : INotifyPropertyChanged
    {
        private string _entityKeyId;
        private double? _balance;
        private double? _unexpired;
        private double? _period1;
        private double? _period2;
        private double? _period3;
        private double? _period4;
        private double? _pointsBalance;

        [JsonProperty("entityKeyId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string EntityKeyId
        {
            get { return _entityKeyId; }
            set
            {
                if (_entityKeyId != value)
                {
                    _entityKeyId = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("balance", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? Balance
        {
            get { return _balance; }
            set
            {
                if (_balance != value)
                {
                    _balance = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("unexpired", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? Unexpired
        {
            get { return _unexpired; }
            set
            {
                if (_unexpired != value)
                {
                    _unexpired = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("period1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? Period1
        {
            get { return _period1; }
            set
            {
                if (_period1 != value)
                {
                    _period1 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("period2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? Period2
        {
            get { return _period2; }
            set
            {
                if (_period2 != value)
                {
                    _period2 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("period3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? Period3
        {
            get { return _period3; }
            set
            {
                if (_period3 != value)
                {
                    _period3 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("period4", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? Period4
        {
            get { return _period4; }
            set
            {
                if (_period4 != value)
                {
                    _period4 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("pointsBalance", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? PointsBalance
        {
            get { return _pointsBalance; }
            set
            {
                if (_pointsBalance != value)
                {
                    _pointsBalance = value;
                    RaisePropertyChanged();
                }
            }
        }

        public string ToJson() {
            return JsonConvert.SerializeObject(this);
        }

        public static EntityBalance FromJson(string data) {
            return JsonConvert.DeserializeObject<EntityBalance>(data);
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
