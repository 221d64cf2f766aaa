// The schema types that the other model files name (as property or collection element types).
// No member of them is used anywhere, so the enums are empty and the classes carry only the
// generated JSON / INotifyPropertyChanged boilerplate.
namespace DraraRel.Models {
    using System = global::System;

    #region Enums (written T? in the model files)

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum BankAccountType { }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum BatchTypeMovementType { }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum BatchTypeMovementSuggestion { }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum BatchTypeExpirationOption { }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum CompositeDetailDetailType { }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum CompositeDetailQuantityType { }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum EmailConfigurationBEClientType { }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum EntityLimitCreditType { }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum EntityConsentmentStatus { }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum GDPREntityConsentmentResponseType { }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum ItemAttributeInfoPriceMode { }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum ItemBEComplementTypeHolder { }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum ItemBEQuantityCalcMode { }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum ItemBECompositeType { }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum ItemBECompositePriceType { }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum ItemBECompositeDetailsPriceType { }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum ItemBEExpireTimeUnit { }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum ItemContractDetailDetailType { }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum ItemGroupBETaxFreeClassification { }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum PreferencesDashboardOption { }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum SerialNumberTypeMovementType { }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum ServiceOrderDetailState { }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum ServiceOrderDetailStockFlow { }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum ServiceOrderDetailStockBehavior { }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum UserBEProfile { }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public enum UserBEEntityConsentmentStatus { }

    #endregion

    #region Classes

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public class Address : System.ComponentModel.INotifyPropertyChanged
    {
        public string ToJson () { return Newtonsoft.Json.JsonConvert.SerializeObject (this); }

        public static Address FromJson (string data) { return Newtonsoft.Json.JsonConvert.DeserializeObject<Address> (data); }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged ([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null) { handler (this, new System.ComponentModel.PropertyChangedEventArgs (propertyName)); }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public class EquipmentType : System.ComponentModel.INotifyPropertyChanged
    {
        public string ToJson () { return Newtonsoft.Json.JsonConvert.SerializeObject (this); }

        public static EquipmentType FromJson (string data) { return Newtonsoft.Json.JsonConvert.DeserializeObject<EquipmentType> (data); }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged ([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null) { handler (this, new System.ComponentModel.PropertyChangedEventArgs (propertyName)); }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public class EquipmentBrand : System.ComponentModel.INotifyPropertyChanged
    {
        public string ToJson () { return Newtonsoft.Json.JsonConvert.SerializeObject (this); }

        public static EquipmentBrand FromJson (string data) { return Newtonsoft.Json.JsonConvert.DeserializeObject<EquipmentBrand> (data); }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged ([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null) { handler (this, new System.ComponentModel.PropertyChangedEventArgs (propertyName)); }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public class EquipmentModel : System.ComponentModel.INotifyPropertyChanged
    {
        public string ToJson () { return Newtonsoft.Json.JsonConvert.SerializeObject (this); }

        public static EquipmentModel FromJson (string data) { return Newtonsoft.Json.JsonConvert.DeserializeObject<EquipmentModel> (data); }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged ([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null) { handler (this, new System.ComponentModel.PropertyChangedEventArgs (propertyName)); }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public class EntityContactsBE : System.ComponentModel.INotifyPropertyChanged
    {
        public string ToJson () { return Newtonsoft.Json.JsonConvert.SerializeObject (this); }

        public static EntityContactsBE FromJson (string data) { return Newtonsoft.Json.JsonConvert.DeserializeObject<EntityContactsBE> (data); }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged ([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null) { handler (this, new System.ComponentModel.PropertyChangedEventArgs (propertyName)); }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public class EntityAddress : System.ComponentModel.INotifyPropertyChanged
    {
        public string ToJson () { return Newtonsoft.Json.JsonConvert.SerializeObject (this); }

        public static EntityAddress FromJson (string data) { return Newtonsoft.Json.JsonConvert.DeserializeObject<EntityAddress> (data); }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged ([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null) { handler (this, new System.ComponentModel.PropertyChangedEventArgs (propertyName)); }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ItemAttribute : System.ComponentModel.INotifyPropertyChanged
    {
        public string ToJson () { return Newtonsoft.Json.JsonConvert.SerializeObject (this); }

        public static ItemAttribute FromJson (string data) { return Newtonsoft.Json.JsonConvert.DeserializeObject<ItemAttribute> (data); }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged ([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null) { handler (this, new System.ComponentModel.PropertyChangedEventArgs (propertyName)); }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ItemAttributePriceInfo : System.ComponentModel.INotifyPropertyChanged
    {
        public string ToJson () { return Newtonsoft.Json.JsonConvert.SerializeObject (this); }

        public static ItemAttributePriceInfo FromJson (string data) { return Newtonsoft.Json.JsonConvert.DeserializeObject<ItemAttributePriceInfo> (data); }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged ([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null) { handler (this, new System.ComponentModel.PropertyChangedEventArgs (propertyName)); }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ItemCompositionBE : System.ComponentModel.INotifyPropertyChanged
    {
        public string ToJson () { return Newtonsoft.Json.JsonConvert.SerializeObject (this); }

        public static ItemCompositionBE FromJson (string data) { return Newtonsoft.Json.JsonConvert.DeserializeObject<ItemCompositionBE> (data); }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged ([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null) { handler (this, new System.ComponentModel.PropertyChangedEventArgs (propertyName)); }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ItemGroupExtraConfigData : System.ComponentModel.INotifyPropertyChanged
    {
        public string ToJson () { return Newtonsoft.Json.JsonConvert.SerializeObject (this); }

        public static ItemGroupExtraConfigData FromJson (string data) { return Newtonsoft.Json.JsonConvert.DeserializeObject<ItemGroupExtraConfigData> (data); }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged ([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null) { handler (this, new System.ComponentModel.PropertyChangedEventArgs (propertyName)); }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ItemBatch : System.ComponentModel.INotifyPropertyChanged
    {
        public string ToJson () { return Newtonsoft.Json.JsonConvert.SerializeObject (this); }

        public static ItemBatch FromJson (string data) { return Newtonsoft.Json.JsonConvert.DeserializeObject<ItemBatch> (data); }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged ([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null) { handler (this, new System.ComponentModel.PropertyChangedEventArgs (propertyName)); }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ItemSerialNumber : System.ComponentModel.INotifyPropertyChanged
    {
        public string ToJson () { return Newtonsoft.Json.JsonConvert.SerializeObject (this); }

        public static ItemSerialNumber FromJson (string data) { return Newtonsoft.Json.JsonConvert.DeserializeObject<ItemSerialNumber> (data); }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged ([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null) { handler (this, new System.ComponentModel.PropertyChangedEventArgs (propertyName)); }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ItemAttributeElement : System.ComponentModel.INotifyPropertyChanged
    {
        public string ToJson () { return Newtonsoft.Json.JsonConvert.SerializeObject (this); }

        public static ItemAttributeElement FromJson (string data) { return Newtonsoft.Json.JsonConvert.DeserializeObject<ItemAttributeElement> (data); }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged ([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null) { handler (this, new System.ComponentModel.PropertyChangedEventArgs (propertyName)); }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ItemMeasures : System.ComponentModel.INotifyPropertyChanged
    {
        public string ToJson () { return Newtonsoft.Json.JsonConvert.SerializeObject (this); }

        public static ItemMeasures FromJson (string data) { return Newtonsoft.Json.JsonConvert.DeserializeObject<ItemMeasures> (data); }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged ([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null) { handler (this, new System.ComponentModel.PropertyChangedEventArgs (propertyName)); }
        }
    }

    #endregion
}
