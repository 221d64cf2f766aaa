using Matcha.Sync.Model;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Xamarin.Forms;
using System.ComponentModel;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace DraraRel.Models
{
    #pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public class Entity : Synchronizable, INotifyPropertyChanged
    {
        private int? _id;
        private string _keyId;
        private string _name;
        private string _businessName;
        private Dictionary<string, EntityTypes> _types;
        private int? _entityType;
        private string _address;
        private string _portNumber;
        private string _postalCode;
        private string _city;
        private string _state;
        private int? _municipalCode;
        private string _country;
        private string _vat;
        private string _bankName;
        private string _bankIdentifierCode;
        private string _bankIBAN;
        private string _bankCardNumber;
        private string _phone1;
        private string _phone2;
        private string _phone3;
        private string _phone4;
        private string _mobilePhone1;
        private string _mobilePhone2;
        private string _fax1;
        private string _fax2;
        private string _contactName;
        private string _contactEmail;
        private string _email1;
        private string _email2;
        private string _contactPhone;
        private string _obs;
        private string _warningMessage;
        private int? _defaultRetailPrice;
        private int? _defaultPaymentType;
        private EntityLimitCreditType? _limitCreditType;
        private double? _limitCredit;
        private int? _limitDays;
        private DateTime? _lastPurchase;
        private double? _balance;
        private EntityBalance _balanceData;
        private double? _discount;
        private double? _commission;
        private string _password;
        private DateTime? _dateOfBirth;
        private int? _age;
        private string _latitude;
        private string _longitude;
        private double? _alertCredit;
        private int? _deliveryTaxItemId;
        private bool? _holdingTax;
        private double? _holdingTaxAmount;
        private int? _holdingTaxType;
        private string _picturePath;
        private bool? _alertMessage;
        private bool? _forbiddenDocuments;
        private int? _defaultPaymentMode;
        private string _defaultPaymentModeName;
        private DateTime? _syncStamp;
        private int? _salesMan;
        private bool? _gender;
        private int? _customerCardNumber;
        private DateTime? _customerCardExpirationDate;
        private int? _customerCardDays;
        private string _carrierDescription;
        private string _webSite;
        private string _faceBook;
        private string _linkedIn;
        private string _skype;
        private int? _cashRegime;
        private string _customerCard;
        private int? _regionId;
        private int? _priceLine;
        private string _identificationNumber;
        private string _identificationIssuerCountry;
        private string _grouping;
        private bool? _inactive;
        private bool? _isNew;
        private Guid? _pictureId;
        private Guid? _thumbId;

        public string KeyIdAndName { get { return KeyId + " - " + Name; } }
        public string KeyIdNameAddressPortNumberCity { get { return KeyId + Name + Address + PortNumber + City + ContactPhone; } }

        [JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public override int? Id
        {
            get { return _id; }
            set 
            {
                if(_id != value)
                {
                    _id = value;
                    RaisePropertyChanged();
                }
            }
        }

        [JsonProperty("keyId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string KeyId
        {
            get { return _keyId; }
            set 
            {
                if(_keyId != value)
                {
                    _keyId = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Name
        {
            get { return _name; }
            set 
            {
                if(_name != value)
                {
                    _name = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("businessName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BusinessName
        {
            get { return _businessName; }
            set 
            {
                if(_businessName != value)
                {
                    _businessName = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("types", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Dictionary<string, EntityTypes> Types
        {
            get { return _types; }
            set 
            {
                if(_types != value)
                {
                    _types = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("entityType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? EntityType
        {
            get { return _entityType; }
            set 
            {
                if(_entityType != value)
                {
                    _entityType = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("address", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Address
        {
            get { return _address; }
            set 
            {
                if(_address != value)
                {
                    _address = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("portNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PortNumber
        {
            get { return _portNumber; }
            set 
            {
                if(_portNumber != value)
                {
                    _portNumber = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("postalCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PostalCode
        {
            get { return _postalCode; }
            set 
            {
                if(_postalCode != value)
                {
                    _postalCode = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("city", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string City
        {
            get { return _city; }
            set 
            {
                if(_city != value)
                {
                    _city = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("state", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string State
        {
            get { return _state; }
            set 
            {
                if(_state != value)
                {
                    _state = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("municipalCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? MunicipalCode
        {
            get { return _municipalCode; }
            set 
            {
                if(_municipalCode != value)
                {
                    _municipalCode = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("country", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Country
        {
            get { return _country; }
            set 
            {
                if(_country != value)
                {
                    _country = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("vat", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Vat
        {
            get { return _vat; }
            set 
            {
                if(_vat != value)
                {
                    _vat = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("bankName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BankName
        {
            get { return _bankName; }
            set 
            {
                if(_bankName != value)
                {
                    _bankName = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("bankIdentifierCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BankIdentifierCode
        {
            get { return _bankIdentifierCode; }
            set 
            {
                if(_bankIdentifierCode != value)
                {
                    _bankIdentifierCode = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("bankIBAN", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BankIBAN
        {
            get { return _bankIBAN; }
            set 
            {
                if(_bankIBAN != value)
                {
                    _bankIBAN = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("bankCardNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BankCardNumber
        {
            get { return _bankCardNumber; }
            set 
            {
                if(_bankCardNumber != value)
                {
                    _bankCardNumber = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("phone1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Phone1
        {
            get { return _phone1; }
            set 
            {
                if(_phone1 != value)
                {
                    _phone1 = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("phone2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Phone2
        {
            get { return _phone2; }
            set 
            {
                if(_phone2 != value)
                {
                    _phone2 = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("phone3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Phone3
        {
            get { return _phone3; }
            set 
            {
                if(_phone3 != value)
                {
                    _phone3 = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("phone4", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Phone4
        {
            get { return _phone4; }
            set 
            {
                if(_phone4 != value)
                {
                    _phone4 = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("mobilePhone1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MobilePhone1
        {
            get { return _mobilePhone1; }
            set 
            {
                if(_mobilePhone1 != value)
                {
                    _mobilePhone1 = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("mobilePhone2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MobilePhone2
        {
            get { return _mobilePhone2; }
            set 
            {
                if(_mobilePhone2 != value)
                {
                    _mobilePhone2 = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("fax1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Fax1
        {
            get { return _fax1; }
            set 
            {
                if(_fax1 != value)
                {
                    _fax1 = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("fax2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Fax2
        {
            get { return _fax2; }
            set 
            {
                if(_fax2 != value)
                {
                    _fax2 = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("contactName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ContactName
        {
            get { return _contactName; }
            set 
            {
                if(_contactName != value)
                {
                    _contactName = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("contactEmail", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ContactEmail
        {
            get { return _contactEmail; }
            set 
            {
                if(_contactEmail != value)
                {
                    _contactEmail = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("email1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Email1
        {
            get { return _email1; }
            set 
            {
                if(_email1 != value)
                {
                    _email1 = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("email2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Email2
        {
            get { return _email2; }
            set 
            {
                if(_email2 != value)
                {
                    _email2 = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("contactPhone", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ContactPhone
        {
            get { return _contactPhone; }
            set 
            {
                if(_contactPhone != value)
                {
                    _contactPhone = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("obs", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Obs
        {
            get { return _obs; }
            set 
            {
                if(_obs != value)
                {
                    _obs = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("warningMessage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string WarningMessage
        {
            get { return _warningMessage; }
            set 
            {
                if(_warningMessage != value)
                {
                    _warningMessage = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("defaultRetailPrice", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? DefaultRetailPrice
        {
            get { return _defaultRetailPrice; }
            set 
            {
                if(_defaultRetailPrice != value)
                {
                    _defaultRetailPrice = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("defaultPaymentType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? DefaultPaymentType
        {
            get { return _defaultPaymentType; }
            set 
            {
                if(_defaultPaymentType != value)
                {
                    _defaultPaymentType = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("limitCreditType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public EntityLimitCreditType? LimitCreditType
        {
            get { return _limitCreditType; }
            set 
            {
                if(_limitCreditType != value)
                {
                    _limitCreditType = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("limitCredit", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? LimitCredit
        {
            get { return _limitCredit; }
            set 
            {
                if(_limitCredit != value)
                {
                    _limitCredit = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("limitDays", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? LimitDays
        {
            get { return _limitDays; }
            set 
            {
                if(_limitDays != value)
                {
                    _limitDays = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("lastPurchase", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? LastPurchase
        {
            get { return _lastPurchase; }
            set 
            {
                if(_lastPurchase != value)
                {
                    _lastPurchase = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("balance", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? Balance
        {
            get { return _balance; }
            set 
            {
                if(_balance != value)
                {
                    _balance = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("balanceData", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public EntityBalance BalanceData
        {
            get { return _balanceData; }
            set 
            {
                if(_balanceData != value)
                {
                    _balanceData = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("discount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? Discount
        {
            get { return _discount; }
            set 
            {
                if(_discount != value)
                {
                    _discount = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("commission", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? Commission
        {
            get { return _commission; }
            set 
            {
                if(_commission != value)
                {
                    _commission = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("password", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Password
        {
            get { return _password; }
            set 
            {
                if(_password != value)
                {
                    _password = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("dateOfBirth", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? DateOfBirth
        {
            get { return _dateOfBirth; }
            set 
            {
                if(_dateOfBirth != value)
                {
                    _dateOfBirth = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("age", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Age
        {
            get { return _age; }
            set 
            {
                if(_age != value)
                {
                    _age = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("latitude", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Latitude
        {
            get { return _latitude; }
            set 
            {
                if(_latitude != value)
                {
                    _latitude = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("longitude", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Longitude
        {
            get { return _longitude; }
            set 
            {
                if(_longitude != value)
                {
                    _longitude = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("alertCredit", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? AlertCredit
        {
            get { return _alertCredit; }
            set 
            {
                if(_alertCredit != value)
                {
                    _alertCredit = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("deliveryTaxItemId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? DeliveryTaxItemId
        {
            get { return _deliveryTaxItemId; }
            set 
            {
                if(_deliveryTaxItemId != value)
                {
                    _deliveryTaxItemId = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("holdingTax", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? HoldingTax
        {
            get { return _holdingTax; }
            set 
            {
                if(_holdingTax != value)
                {
                    _holdingTax = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("holdingTaxAmount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? HoldingTaxAmount
        {
            get { return _holdingTaxAmount; }
            set 
            {
                if(_holdingTaxAmount != value)
                {
                    _holdingTaxAmount = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("holdingTaxType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? HoldingTaxType
        {
            get { return _holdingTaxType; }
            set 
            {
                if(_holdingTaxType != value)
                {
                    _holdingTaxType = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("picturePath", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PicturePath
        {
            get { return _picturePath; }
            set 
            {
                if(_picturePath != value)
                {
                    _picturePath = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("alertMessage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? AlertMessage
        {
            get { return _alertMessage; }
            set 
            {
                if(_alertMessage != value)
                {
                    _alertMessage = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("forbiddenDocuments", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? ForbiddenDocuments
        {
            get { return _forbiddenDocuments; }
            set 
            {
                if(_forbiddenDocuments != value)
                {
                    _forbiddenDocuments = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("defaultPaymentMode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? DefaultPaymentMode
        {
            get { return _defaultPaymentMode; }
            set 
            {
                if(_defaultPaymentMode != value)
                {
                    _defaultPaymentMode = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("defaultPaymentModeName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DefaultPaymentModeName
        {
            get { return _defaultPaymentModeName; }
            set 
            {
                if(_defaultPaymentModeName != value)
                {
                    _defaultPaymentModeName = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("syncStamp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? SyncStamp
        {
            get { return _syncStamp; }
            set 
            {
                if(_syncStamp != value)
                {
                    _syncStamp = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("salesMan", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? SalesMan
        {
            get { return _salesMan; }
            set 
            {
                if(_salesMan != value)
                {
                    _salesMan = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("gender", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? Gender
        {
            get { return _gender; }
            set 
            {
                if(_gender != value)
                {
                    _gender = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("customerCardNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? CustomerCardNumber
        {
            get { return _customerCardNumber; }
            set 
            {
                if(_customerCardNumber != value)
                {
                    _customerCardNumber = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("customerCardExpirationDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? CustomerCardExpirationDate
        {
            get { return _customerCardExpirationDate; }
            set 
            {
                if(_customerCardExpirationDate != value)
                {
                    _customerCardExpirationDate = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("customerCardDays", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? CustomerCardDays
        {
            get { return _customerCardDays; }
            set 
            {
                if(_customerCardDays != value)
                {
                    _customerCardDays = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("carrierDescription", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CarrierDescription
        {
            get { return _carrierDescription; }
            set 
            {
                if(_carrierDescription != value)
                {
                    _carrierDescription = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("webSite", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string WebSite
        {
            get { return _webSite; }
            set 
            {
                if(_webSite != value)
                {
                    _webSite = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("faceBook", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FaceBook
        {
            get { return _faceBook; }
            set 
            {
                if(_faceBook != value)
                {
                    _faceBook = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("linkedIn", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string LinkedIn
        {
            get { return _linkedIn; }
            set 
            {
                if(_linkedIn != value)
                {
                    _linkedIn = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("skype", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Skype
        {
            get { return _skype; }
            set 
            {
                if(_skype != value)
                {
                    _skype = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("cashRegime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? CashRegime
        {
            get { return _cashRegime; }
            set 
            {
                if(_cashRegime != value)
                {
                    _cashRegime = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("customerCard", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CustomerCard
        {
            get { return _customerCard; }
            set 
            {
                if(_customerCard != value)
                {
                    _customerCard = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("regionId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? RegionId
        {
            get { return _regionId; }
            set 
            {
                if(_regionId != value)
                {
                    _regionId = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("priceLine", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? PriceLine
        {
            get { return _priceLine; }
            set 
            {
                if(_priceLine != value)
                {
                    _priceLine = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("identificationNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string IdentificationNumber
        {
            get { return _identificationNumber; }
            set 
            {
                if(_identificationNumber != value)
                {
                    _identificationNumber = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("identificationIssuerCountry", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string IdentificationIssuerCountry
        {
            get { return _identificationIssuerCountry; }
            set 
            {
                if(_identificationIssuerCountry != value)
                {
                    _identificationIssuerCountry = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("grouping", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Grouping
        {
            get { return _grouping; }
            set 
            {
                if(_grouping != value)
                {
                    _grouping = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("inactive", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? Inactive
        {
            get { return _inactive; }
            set 
            {
                if(_inactive != value)
                {
                    _inactive = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("isNew", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsNew
        {
            get { return _isNew; }
            set 
            {
                if(_isNew != value)
                {
                    _isNew = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("pictureId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Guid? PictureId
        {
            get { return _pictureId; }
            set 
            {
                if(_pictureId != value)
                {
                    _pictureId = value;
                    RaisePropertyChanged(); }
                }
        }

        [JsonProperty("thumbId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Guid? ThumbId
        {
            get { return _thumbId; }
            set 
            {
                if(_thumbId != value)
                {
                    _thumbId = value;
                    RaisePropertyChanged(); }
                }
        }

        private ObservableCollection<EntityContactsBE> _contactList;

        [JsonProperty("contactList", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<EntityContactsBE> ContactList
        {
            get { return _contactList; }
            set 
            {
                if(_contactList != value)
                {
                    _contactList = value;
                    RaisePropertyChanged(); }
                }
        }

        private ObservableCollection<EntityAddress> _addressList;

        [JsonProperty("addressList", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<EntityAddress> AddressList
        {
            get { return _addressList; }
            set 
            {
                if(_addressList != value)
                {
                    _addressList = value;
                    RaisePropertyChanged(); }
                }
        }

        private ObservableCollection<BankAccount> _accountList;

        [JsonProperty("accountList", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<BankAccount> AccountList
        {
            get { return _accountList; }
            set 
            {
                if(_accountList != value)
                {
                    _accountList = value;
                    RaisePropertyChanged(); }
                }
        }

        private Guid? _schedulerResource;

        [JsonProperty("schedulerResource", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Guid? SchedulerResource
        {
            get { return _schedulerResource; }
            set 
            {
                if(_schedulerResource != value)
                {
                    _schedulerResource = value;
                    RaisePropertyChanged(); }
                }
        }

        private bool? _isSchedulerResource;

        [JsonProperty("isSchedulerResource", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsSchedulerResource
        {
            get { return _isSchedulerResource; }
            set 
            {
                if(_isSchedulerResource != value)
                {
                    _isSchedulerResource = value;
                    RaisePropertyChanged(); }
                }
        }

        private string _deliveryOccurrence;

        [JsonProperty("deliveryOccurrence", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DeliveryOccurrence
        {
            get { return _deliveryOccurrence; }
            set 
            {
                if(_deliveryOccurrence != value)
                {
                    _deliveryOccurrence = value;
                    RaisePropertyChanged(); }
                }
        }

        private string _bioGuid;

        [JsonProperty("bioGuid", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BioGuid
        {
            get { return _bioGuid; }
            set 
            {
                if(_bioGuid != value)
                {
                    _bioGuid = value;
                    RaisePropertyChanged(); }
                }
        }

        private string _accountancyCode;

        [JsonProperty("accountancyCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AccountancyCode
        {
            get { return _accountancyCode; }
            set 
            {
                if(_accountancyCode != value)
                {
                    _accountancyCode = value;
                    RaisePropertyChanged(); }
                }
        }

        private int? _salesZoneId;

        [JsonProperty("salesZoneId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? SalesZoneId
        {
            get { return _salesZoneId; }
            set 
            {
                if(_salesZoneId != value)
                {
                    _salesZoneId = value;
                    RaisePropertyChanged(); }
                }
        }

        private string _salesZoneDescription;

        [JsonProperty("salesZoneDescription", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string SalesZoneDescription
        {
            get { return _salesZoneDescription; }
            set 
            {
                if(_salesZoneDescription != value)
                {
                    _salesZoneDescription = value;
                    RaisePropertyChanged(); }
                }
        }

        private bool? _isCustomer;

        [JsonProperty("isCustomer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsCustomer
        {
            get { return _isCustomer; }
            set 
            {
                if(_isCustomer != value)
                {
                    _isCustomer = value;
                    RaisePropertyChanged(); }
                }
        }

        private bool? _isSuplier;

        [JsonProperty("isSuplier", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsSuplier
        {
            get { return _isSuplier; }
            set 
            {
                if(_isSuplier != value)
                {
                    _isSuplier = value;
                    RaisePropertyChanged(); }
                }
        }

        private string _entityID;

        [JsonProperty("entityID", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string EntityID
        {
            get { return _entityID; }
            set 
            {
                if(_entityID != value)
                {
                    _entityID = value;
                    RaisePropertyChanged(); }
                }
        }

        private int? _bankAccount;

        [JsonProperty("bankAccount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? BankAccount
        {
            get { return _bankAccount; }
            set 
            {
                if(_bankAccount != value)
                {
                    _bankAccount = value;
                    RaisePropertyChanged(); }
                }
        }

        private DateTime? _dateOfSignature;

        [JsonProperty("dateOfSignature", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? DateOfSignature
        {
            get { return _dateOfSignature; }
            set 
            {
                if(_dateOfSignature != value)
                {
                    _dateOfSignature = value;
                    RaisePropertyChanged(); }
                }
        }

        private int? _entityGroupId;

        [JsonProperty("entityGroupId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? EntityGroupId
        {
            get { return _entityGroupId; }
            set 
            {
                if(_entityGroupId != value)
                {
                    _entityGroupId = value;
                    RaisePropertyChanged(); }
                }
        }

        private int? _warehouseId;

        [JsonProperty("warehouseId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? WarehouseId
        {
            get { return _warehouseId; }
            set 
            {
                if(_warehouseId != value)
                {
                    _warehouseId = value;
                    RaisePropertyChanged(); }
                }
        }

        private bool? _applyEcoTaxOnSale;

        [JsonProperty("applyEcoTaxOnSale", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? ApplyEcoTaxOnSale
        {
            get { return _applyEcoTaxOnSale; }
            set 
            {
                if(_applyEcoTaxOnSale != value)
                {
                    _applyEcoTaxOnSale = value;
                    RaisePropertyChanged(); }
                }
        }

        private string _insurance;

        [JsonProperty("insurance", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Insurance
        {
            get { return _insurance; }
            set 
            {
                if(_insurance != value)
                {
                    _insurance = value;
                    RaisePropertyChanged(); }
                }
        }

        private string _webPassword;

        [JsonProperty("webPassword", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string WebPassword
        {
            get { return _webPassword; }
            set 
            {
                if(_webPassword != value)
                {
                    _webPassword = value;
                    RaisePropertyChanged(); }
                }
        }

        private string _relatedEntityKeyId;

        [JsonProperty("relatedEntityKeyId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RelatedEntityKeyId
        {
            get { return _relatedEntityKeyId; }
            set 
            {
                if(_relatedEntityKeyId != value)
                {
                    _relatedEntityKeyId = value;
                    RaisePropertyChanged(); }
                }
        }

        private string _relatedEntityName;

        [JsonProperty("relatedEntityName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RelatedEntityName
        {
            get { return _relatedEntityName; }
            set 
            {
                if(_relatedEntityName != value)
                {
                    _relatedEntityName = value;
                    RaisePropertyChanged(); }
                }
        }

        private DateTime? _creationDate;

        [JsonProperty("creationDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? CreationDate
        {
            get { return _creationDate; }
            set 
            {
                if(_creationDate != value)
                {
                    _creationDate = value;
                    RaisePropertyChanged(); }
                }
        }

        private Guid? _guid;

        [JsonProperty("guid", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Guid? Guid
        {
            get { return _guid; }
            set 
            {
                if(_guid != value)
                {
                    _guid = value;
                    RaisePropertyChanged(); }
                }
        }

        private bool? _electronicInvoice;

        [JsonProperty("electronicInvoice", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? ElectronicInvoice
        {
            get { return _electronicInvoice; }
            set 
            {
                if(_electronicInvoice != value)
                {
                    _electronicInvoice = value;
                    RaisePropertyChanged(); }
                }
        }

        private EntityConsentmentStatus? _entityConsentmentStatus;

        [JsonProperty("entityConsentmentStatus", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public EntityConsentmentStatus? EntityConsentmentStatus
        {
            get { return _entityConsentmentStatus; }
            set 
            {
                if(_entityConsentmentStatus != value)
                {
                    _entityConsentmentStatus = value;
                    RaisePropertyChanged(); }
                }
        }

        private ObservableCollection<GDPREntityConsentmentResponse> _responses;

        [JsonProperty("responses", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<GDPREntityConsentmentResponse> Responses
        {
            get { return _responses; }
            set 
            {
                if(_responses != value)
                {
                    _responses = value;
                    RaisePropertyChanged(); }
                }
        }

        private string _forgetfulnessReason;

        [JsonProperty("forgetfulnessReason", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ForgetfulnessReason
        {
            get { return _forgetfulnessReason; }
            set 
            {
                if(_forgetfulnessReason != value)
                {
                    _forgetfulnessReason = value;
                    RaisePropertyChanged(); }
                }
        }

        private Dictionary<string, object> _customValues;

        [JsonProperty("customValues", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Dictionary<string, object> CustomValues
        {
            get { return _customValues; }
            set 
            {
                if(_customValues != value)
                {
                    _customValues = value;
                    RaisePropertyChanged(); }
                }
        }

        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static Entity FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Entity>(data);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
    #pragma warning restore // Restore warnings
}
