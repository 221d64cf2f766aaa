namespace DraraRel.Models {
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public class LicenceInfo : Matcha.Sync.Model.Synchronizable, System.ComponentModel.INotifyPropertyChanged
    {
        public string ToJson ()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject (this);
        }

        public static LicenceInfo FromJson (string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<LicenceInfo> (data);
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
