using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.ObjectModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;

#pragma warning disable // Disable all warnings

namespace DraraRel.Models
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public class UserBE : global::Matcha.Sync.Model.Synchronizable, System.ComponentModel.INotifyPropertyChanged 
    {
        private int? _id;
        private string _name;
        private int? _groupId;
        private string _password;
        private int? _defaultSerieId;
        private int? _defaultDocumentTypeId;
        private string _address;
        private string _postalCode;
        private string _city;
        private string _state;
        private string _country;
        private string _vat;
        private int? _bi;
        private System.DateTime? _lastSale;
        private double? _limits;
        private double? _commission;
        private System.DateTime? _birthDate;
        private string _phone;
        private string _mobilePhone;
        private string _email;
        private string _obs;
        private bool? _registerChange;
        private bool? _registerCancel;
        private bool? _transfers;
        private bool? _supervisor;
        private bool? _openDrawer;
        private bool? _discount;
        private bool? _closeAccount;
        private bool? _partialPayments;
        private string _imagePath;
        private System.DateTime? _lastLogin;
        private int? _logins;
        private int? _changePassword;
        private bool? _xPrinter1;
        private bool? _xPrinter2;
        private bool? _xPrinter3;
        private bool? _xPrinter4;
        private bool? _xPrinter5;
        private bool? _xPrinter6;
        private bool? _xPrinter7;
        private bool? _xPrinter8;
        private bool? _xPrinter9;
        private bool? _xPrinter10;
        private bool? _xPrinter11;
        private bool? _xPrinter12;
        private bool? _xPrinter13;
        private bool? _xPrinter14;
        private bool? _xPrinter15;
        private bool? _xPrinter16;
        private bool? _xPrinter17;
        private bool? _xPrinter18;
        private bool? _xPrinter19;
        private bool? _xPrinter20;
        private int? _sContaPrinterId;
        private int? _fContaPrinterId;
        private bool? _navigate;
        private bool? _manager;
        private double? _maxDiscount;
        private string _salesKeyId;
        private bool? _deliveryMan;
        private System.DateTime? _syncStamp;
        private ObservableCollection<EmailConfigurationBE> _emailConfigs;
        private bool? _internalConsumption;
        private string _icCustomerKeyId;
        private bool? _startupPasswordRequest;
        private bool? _isAdmin;
        private Preferences _preferences;
        private System.Guid? _pictureId;
        private System.Guid? _thumbId;
        private System.Guid? _schedulerResource;
        private bool? _isSchedulerResource;
        private bool? _isPublicRelations;
        private bool? _schedulerOwnEvents;
        private string _x64Password;
        private bool? _fixedUser;
        private UserBEProfile? _profile;
        private bool? _inactive;
        private bool? _signed;
        private string _latitude;
        private string _longitude;
        private int? _defaultAccountId;
        private bool? _isSeller;
        private bool? _isUser;
        private UserBEEntityConsentmentStatus? _entityConsentmentStatus;
        private ObservableCollection<GDPREntityConsentmentResponse> _responses;
        private string _forgetfulnessReason;
        private Dictionary<string, object> _customValues;
    
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public override int? Id
        {
            get 
            { 
                return _id; 
            }
            set 
            {
                if (_id != value)
                {
                    _id = value;
                    RaisePropertyChanged("Id");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Name
        {
            get 
            { 
                return _name; 
            }
            set 
            {
                if (_name != value)
                {
                    _name = value;
                    RaisePropertyChanged("Name");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("groupId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? GroupId
        {
            get 
            { 
                return _groupId; 
            }
            set 
            {
                if (_groupId != value)
                {
                    _groupId = value;
                    RaisePropertyChanged("GroupId");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("password", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Password
        {
            get 
            { 
                return _password; 
            }
            set 
            {
                if (_password != value)
                {
                    _password = value;
                    RaisePropertyChanged("Password");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("defaultSerieId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? DefaultSerieId
        {
            get 
            { 
                return _defaultSerieId; 
            }
            set 
            {
                if (_defaultSerieId != value)
                {
                    _defaultSerieId = value;
                    RaisePropertyChanged("DefaultSerieId");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("defaultDocumentTypeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? DefaultDocumentTypeId
        {
            get 
            { 
                return _defaultDocumentTypeId; 
            }
            set 
            {
                if (_defaultDocumentTypeId != value)
                {
                    _defaultDocumentTypeId = value;
                    RaisePropertyChanged("DefaultDocumentTypeId");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("address", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Address
        {
            get 
            { 
                return _address; 
            }
            set 
            {
                if (_address != value)
                {
                    _address = value;
                    RaisePropertyChanged("Address");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("postalCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PostalCode
        {
            get 
            { 
                return _postalCode; 
            }
            set 
            {
                if (_postalCode != value)
                {
                    _postalCode = value;
                    RaisePropertyChanged("PostalCode");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("city", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string City
        {
            get 
            { 
                return _city; 
            }
            set 
            {
                if (_city != value)
                {
                    _city = value;
                    RaisePropertyChanged("City");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("state", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string State
        {
            get 
            { 
                return _state; 
            }
            set 
            {
                if (_state != value)
                {
                    _state = value;
                    RaisePropertyChanged("State");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("country", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Country
        {
            get 
            { 
                return _country; 
            }
            set 
            {
                if (_country != value)
                {
                    _country = value;
                    RaisePropertyChanged("Country");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("vat", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Vat
        {
            get 
            { 
                return _vat; 
            }
            set 
            {
                if (_vat != value)
                {
                    _vat = value;
                    RaisePropertyChanged("Vat");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("bi", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Bi
        {
            get 
            { 
                return _bi; 
            }
            set 
            {
                if (_bi != value)
                {
                    _bi = value;
                    RaisePropertyChanged("Bi");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("lastSale", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? LastSale
        {
            get 
            { 
                return _lastSale; 
            }
            set 
            {
                if (_lastSale != value)
                {
                    _lastSale = value;
                    RaisePropertyChanged("LastSale");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("limits", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? Limits
        {
            get 
            { 
                return _limits; 
            }
            set 
            {
                if (_limits != value)
                {
                    _limits = value;
                    RaisePropertyChanged("Limits");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("commission", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? Commission
        {
            get 
            { 
                return _commission; 
            }
            set 
            {
                if (_commission != value)
                {
                    _commission = value;
                    RaisePropertyChanged("Commission");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("birthDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? BirthDate
        {
            get 
            { 
                return _birthDate; 
            }
            set 
            {
                if (_birthDate != value)
                {
                    _birthDate = value;
                    RaisePropertyChanged("BirthDate");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("phone", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Phone
        {
            get 
            { 
                return _phone; 
            }
            set 
            {
                if (_phone != value)
                {
                    _phone = value;
                    RaisePropertyChanged("Phone");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("mobilePhone", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MobilePhone
        {
            get 
            { 
                return _mobilePhone; 
            }
            set 
            {
                if (_mobilePhone != value)
                {
                    _mobilePhone = value;
                    RaisePropertyChanged("MobilePhone");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("email", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Email
        {
            get 
            { 
                return _email; 
            }
            set 
            {
                if (_email != value)
                {
                    _email = value;
                    RaisePropertyChanged("Email");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("obs", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Obs
        {
            get 
            { 
                return _obs; 
            }
            set 
            {
                if (_obs != value)
                {
                    _obs = value;
                    RaisePropertyChanged("Obs");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("registerChange", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? RegisterChange
        {
            get 
            { 
                return _registerChange; 
            }
            set 
            {
                if (_registerChange != value)
                {
                    _registerChange = value;
                    RaisePropertyChanged("RegisterChange");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("registerCancel", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? RegisterCancel
        {
            get 
            { 
                return _registerCancel; 
            }
            set 
            {
                if (_registerCancel != value)
                {
                    _registerCancel = value;
                    RaisePropertyChanged("RegisterCancel");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("transfers", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? Transfers
        {
            get 
            { 
                return _transfers; 
            }
            set 
            {
                if (_transfers != value)
                {
                    _transfers = value;
                    RaisePropertyChanged("Transfers");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("supervisor", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? Supervisor
        {
            get 
            { 
                return _supervisor; 
            }
            set 
            {
                if (_supervisor != value)
                {
                    _supervisor = value;
                    RaisePropertyChanged("Supervisor");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("openDrawer", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? OpenDrawer
        {
            get 
            { 
                return _openDrawer; 
            }
            set 
            {
                if (_openDrawer != value)
                {
                    _openDrawer = value;
                    RaisePropertyChanged("OpenDrawer");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("discount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? Discount
        {
            get 
            { 
                return _discount; 
            }
            set 
            {
                if (_discount != value)
                {
                    _discount = value;
                    RaisePropertyChanged("Discount");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("closeAccount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? CloseAccount
        {
            get 
            { 
                return _closeAccount; 
            }
            set 
            {
                if (_closeAccount != value)
                {
                    _closeAccount = value;
                    RaisePropertyChanged("CloseAccount");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("partialPayments", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? PartialPayments
        {
            get 
            { 
                return _partialPayments; 
            }
            set 
            {
                if (_partialPayments != value)
                {
                    _partialPayments = value;
                    RaisePropertyChanged("PartialPayments");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("imagePath", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ImagePath
        {
            get 
            { 
                return _imagePath; 
            }
            set 
            {
                if (_imagePath != value)
                {
                    _imagePath = value;
                    RaisePropertyChanged("ImagePath");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("lastLogin", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? LastLogin
        {
            get 
            { 
                return _lastLogin; 
            }
            set 
            {
                if (_lastLogin != value)
                {
                    _lastLogin = value;
                    RaisePropertyChanged("LastLogin");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("logins", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Logins
        {
            get 
            { 
                return _logins; 
            }
            set 
            {
                if (_logins != value)
                {
                    _logins = value;
                    RaisePropertyChanged("Logins");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("changePassword", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ChangePassword
        {
            get 
            { 
                return _changePassword; 
            }
            set 
            {
                if (_changePassword != value)
                {
                    _changePassword = value;
                    RaisePropertyChanged("ChangePassword");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("xPrinter1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? XPrinter1
        {
            get 
            { 
                return _xPrinter1; 
            }
            set 
            {
                if (_xPrinter1 != value)
                {
                    _xPrinter1 = value;
                    RaisePropertyChanged("XPrinter1");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("xPrinter2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? XPrinter2
        {
            get 
            { 
                return _xPrinter2; 
            }
            set 
            {
                if (_xPrinter2 != value)
                {
                    _xPrinter2 = value;
                    RaisePropertyChanged("XPrinter2");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("xPrinter3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? XPrinter3
        {
            get 
            { 
                return _xPrinter3; 
            }
            set 
            {
                if (_xPrinter3 != value)
                {
                    _xPrinter3 = value;
                    RaisePropertyChanged("XPrinter3");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("xPrinter4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? XPrinter4
        {
            get 
            { 
                return _xPrinter4; 
            }
            set 
            {
                if (_xPrinter4 != value)
                {
                    _xPrinter4 = value;
                    RaisePropertyChanged("XPrinter4");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("xPrinter5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? XPrinter5
        {
            get 
            { 
                return _xPrinter5; 
            }
            set 
            {
                if (_xPrinter5 != value)
                {
                    _xPrinter5 = value;
                    RaisePropertyChanged("XPrinter5");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("xPrinter6", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? XPrinter6
        {
            get 
            { 
                return _xPrinter6; 
            }
            set 
            {
                if (_xPrinter6 != value)
                {
                    _xPrinter6 = value;
                    RaisePropertyChanged("XPrinter6");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("xPrinter7", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? XPrinter7
        {
            get 
            { 
                return _xPrinter7; 
            }
            set 
            {
                if (_xPrinter7 != value)
                {
                    _xPrinter7 = value;
                    RaisePropertyChanged("XPrinter7");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("xPrinter8", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? XPrinter8
        {
            get 
            { 
                return _xPrinter8; 
            }
            set 
            {
                if (_xPrinter8 != value)
                {
                    _xPrinter8 = value;
                    RaisePropertyChanged("XPrinter8");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("xPrinter9", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? XPrinter9
        {
            get 
            { 
                return _xPrinter9; 
            }
            set 
            {
                if (_xPrinter9 != value)
                {
                    _xPrinter9 = value;
                    RaisePropertyChanged("XPrinter9");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("xPrinter10", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? XPrinter10
        {
            get 
            { 
                return _xPrinter10; 
            }
            set 
            {
                if (_xPrinter10 != value)
                {
                    _xPrinter10 = value;
                    RaisePropertyChanged("XPrinter10");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("xPrinter11", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? XPrinter11
        {
            get 
            { 
                return _xPrinter11; 
            }
            set 
            {
                if (_xPrinter11 != value)
                {
                    _xPrinter11 = value;
                    RaisePropertyChanged("XPrinter11");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("xPrinter12", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? XPrinter12
        {
            get 
            { 
                return _xPrinter12; 
            }
            set 
            {
                if (_xPrinter12 != value)
                {
                    _xPrinter12 = value;
                    RaisePropertyChanged("XPrinter12");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("xPrinter13", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? XPrinter13
        {
            get 
            { 
                return _xPrinter13; 
            }
            set 
            {
                if (_xPrinter13 != value)
                {
                    _xPrinter13 = value;
                    RaisePropertyChanged("XPrinter13");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("xPrinter14", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? XPrinter14
        {
            get 
            { 
                return _xPrinter14; 
            }
            set 
            {
                if (_xPrinter14 != value)
                {
                    _xPrinter14 = value;
                    RaisePropertyChanged("XPrinter14");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("xPrinter15", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? XPrinter15
        {
            get 
            { 
                return _xPrinter15; 
            }
            set 
            {
                if (_xPrinter15 != value)
                {
                    _xPrinter15 = value;
                    RaisePropertyChanged("XPrinter15");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("xPrinter16", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? XPrinter16
        {
            get 
            { 
                return _xPrinter16; 
            }
            set 
            {
                if (_xPrinter16 != value)
                {
                    _xPrinter16 = value;
                    RaisePropertyChanged("XPrinter16");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("xPrinter17", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? XPrinter17
        {
            get 
            { 
                return _xPrinter17; 
            }
            set 
            {
                if (_xPrinter17 != value)
                {
                    _xPrinter17 = value;
                    RaisePropertyChanged("XPrinter17");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("xPrinter18", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? XPrinter18
        {
            get 
            { 
                return _xPrinter18; 
            }
            set 
            {
                if (_xPrinter18 != value)
                {
                    _xPrinter18 = value;
                    RaisePropertyChanged("XPrinter18");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("xPrinter19", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? XPrinter19
        {
            get 
            { 
                return _xPrinter19; 
            }
            set 
            {
                if (_xPrinter19 != value)
                {
                    _xPrinter19 = value;
                    RaisePropertyChanged("XPrinter19");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("xPrinter20", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? XPrinter20
        {
            get 
            { 
                return _xPrinter20; 
            }
            set 
            {
                if (_xPrinter20 != value)
                {
                    _xPrinter20 = value;
                    RaisePropertyChanged("XPrinter20");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("sContaPrinterId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? SContaPrinterId
        {
            get 
            { 
                return _sContaPrinterId; 
            }
            set 
            {
                if (_sContaPrinterId != value)
                {
                    _sContaPrinterId = value;
                    RaisePropertyChanged("SContaPrinterId");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("fContaPrinterId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? FContaPrinterId
        {
            get 
            { 
                return _fContaPrinterId; 
            }
            set 
            {
                if (_fContaPrinterId != value)
                {
                    _fContaPrinterId = value;
                    RaisePropertyChanged("FContaPrinterId");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("navigate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? Navigate
        {
            get 
            { 
                return _navigate; 
            }
            set 
            {
                if (_navigate != value)
                {
                    _navigate = value;
                    RaisePropertyChanged("Navigate");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("manager", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? Manager
        {
            get 
            { 
                return _manager; 
            }
            set 
            {
                if (_manager != value)
                {
                    _manager = value;
                    RaisePropertyChanged("Manager");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("maxDiscount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? MaxDiscount
        {
            get 
            { 
                return _maxDiscount; 
            }
            set 
            {
                if (_maxDiscount != value)
                {
                    _maxDiscount = value;
                    RaisePropertyChanged("MaxDiscount");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("salesKeyId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string SalesKeyId
        {
            get 
            { 
                return _salesKeyId; 
            }
            set 
            {
                if (_salesKeyId != value)
                {
                    _salesKeyId = value;
                    RaisePropertyChanged("SalesKeyId");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("deliveryMan", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? DeliveryMan
        {
            get 
            { 
                return _deliveryMan; 
            }
            set 
            {
                if (_deliveryMan != value)
                {
                    _deliveryMan = value;
                    RaisePropertyChanged("DeliveryMan");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("syncStamp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? SyncStamp
        {
            get 
            { 
                return _syncStamp; 
            }
            set 
            {
                if (_syncStamp != value)
                {
                    _syncStamp = value;
                    RaisePropertyChanged("SyncStamp");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("emailConfigs", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<EmailConfigurationBE> EmailConfigs
        {
            get 
            { 
                return _emailConfigs; 
            }
            set 
            {
                if (_emailConfigs != value)
                {
                    _emailConfigs = value;
                    RaisePropertyChanged("EmailConfigs");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("internalConsumption", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? InternalConsumption
        {
            get 
            { 
                return _internalConsumption; 
            }
            set 
            {
                if (_internalConsumption != value)
                {
                    _internalConsumption = value;
                    RaisePropertyChanged("InternalConsumption");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("icCustomerKeyId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string IcCustomerKeyId
        {
            get 
            { 
                return _icCustomerKeyId; 
            }
            set 
            {
                if (_icCustomerKeyId != value)
                {
                    _icCustomerKeyId = value;
                    RaisePropertyChanged("IcCustomerKeyId");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("startupPasswordRequest", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? StartupPasswordRequest
        {
            get 
            { 
                return _startupPasswordRequest; 
            }
            set 
            {
                if (_startupPasswordRequest != value)
                {
                    _startupPasswordRequest = value;
                    RaisePropertyChanged("StartupPasswordRequest");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("isAdmin", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsAdmin
        {
            get 
            { 
                return _isAdmin; 
            }
            set 
            {
                if (_isAdmin != value)
                {
                    _isAdmin = value;
                    RaisePropertyChanged("IsAdmin");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("preferences", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Preferences Preferences
        {
            get 
            { 
                return _preferences; 
            }
            set 
            {
                if (_preferences != value)
                {
                    _preferences = value;
                    RaisePropertyChanged("Preferences");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("pictureId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Guid? PictureId
        {
            get 
            { 
                return _pictureId; 
            }
            set 
            {
                if (_pictureId != value)
                {
                    _pictureId = value;
                    RaisePropertyChanged("PictureId");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("thumbId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Guid? ThumbId
        {
            get 
            { 
                return _thumbId; 
            }
            set 
            {
                if (_thumbId != value)
                {
                    _thumbId = value;
                    RaisePropertyChanged("ThumbId");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("schedulerResource", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Guid? SchedulerResource
        {
            get 
            { 
                return _schedulerResource; 
            }
            set 
            {
                if (_schedulerResource != value)
                {
                    _schedulerResource = value;
                    RaisePropertyChanged("SchedulerResource");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("isSchedulerResource", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsSchedulerResource
        {
            get 
            { 
                return _isSchedulerResource; 
            }
            set 
            {
                if (_isSchedulerResource != value)
                {
                    _isSchedulerResource = value;
                    RaisePropertyChanged("IsSchedulerResource");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("isPublicRelations", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsPublicRelations
        {
            get 
            { 
                return _isPublicRelations; 
            }
            set 
            {
                if (_isPublicRelations != value)
                {
                    _isPublicRelations = value;
                    RaisePropertyChanged("IsPublicRelations");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("schedulerOwnEvents", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? SchedulerOwnEvents
        {
            get 
            { 
                return _schedulerOwnEvents; 
            }
            set 
            {
                if (_schedulerOwnEvents != value)
                {
                    _schedulerOwnEvents = value;
                    RaisePropertyChanged("SchedulerOwnEvents");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("x64Password", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string X64Password
        {
            get 
            { 
                return _x64Password; 
            }
            set 
            {
                if (_x64Password != value)
                {
                    _x64Password = value;
                    RaisePropertyChanged("X64Password");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("fixedUser", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? FixedUser
        {
            get 
            { 
                return _fixedUser; 
            }
            set 
            {
                if (_fixedUser != value)
                {
                    _fixedUser = value;
                    RaisePropertyChanged("FixedUser");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("profile", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public UserBEProfile? Profile
        {
            get 
            { 
                return _profile; 
            }
            set 
            {
                if (_profile != value)
                {
                    _profile = value;
                    RaisePropertyChanged("Profile");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("inactive", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? Inactive
        {
            get 
            { 
                return _inactive; 
            }
            set 
            {
                if (_inactive != value)
                {
                    _inactive = value;
                    RaisePropertyChanged("Inactive");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("signed", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? Signed
        {
            get 
            { 
                return _signed; 
            }
            set 
            {
                if (_signed != value)
                {
                    _signed = value;
                    RaisePropertyChanged("Signed");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("latitude", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Latitude
        {
            get 
            { 
                return _latitude; 
            }
            set 
            {
                if (_latitude != value)
                {
                    _latitude = value;
                    RaisePropertyChanged("Latitude");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("longitude", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Longitude
        {
            get 
            { 
                return _longitude; 
            }
            set 
            {
                if (_longitude != value)
                {
                    _longitude = value;
                    RaisePropertyChanged("Longitude");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("defaultAccountId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? DefaultAccountId
        {
            get 
            { 
                return _defaultAccountId; 
            }
            set 
            {
                if (_defaultAccountId != value)
                {
                    _defaultAccountId = value;
                    RaisePropertyChanged("DefaultAccountId");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("isSeller", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsSeller
        {
            get 
            { 
                return _isSeller; 
            }
            set 
            {
                if (_isSeller != value)
                {
                    _isSeller = value;
                    RaisePropertyChanged("IsSeller");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("isUser", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsUser
        {
            get 
            { 
                return _isUser; 
            }
            set 
            {
                if (_isUser != value)
                {
                    _isUser = value;
                    RaisePropertyChanged("IsUser");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("entityConsentmentStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public UserBEEntityConsentmentStatus? EntityConsentmentStatus
        {
            get 
            { 
                return _entityConsentmentStatus; 
            }
            set 
            {
                if (_entityConsentmentStatus != value)
                {
                    _entityConsentmentStatus = value;
                    RaisePropertyChanged("EntityConsentmentStatus");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("responses", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ObservableCollection<GDPREntityConsentmentResponse> Responses
        {
            get 
            { 
                return _responses; 
            }
            set 
            {
                if (_responses != value)
                {
                    _responses = value;
                    RaisePropertyChanged("Responses");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("forgetfulnessReason", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ForgetfulnessReason
        {
            get 
            { 
                return _forgetfulnessReason; 
            }
            set 
            {
                if (_forgetfulnessReason != value)
                {
                    _forgetfulnessReason = value;
                    RaisePropertyChanged("ForgetfulnessReason");
                }
            }
        }
    
        [Newtonsoft.Json.JsonPropertyAttribute("customValues", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Dictionary<string, object> CustomValues
        {
            get 
            { 
                return _customValues; 
            }
            set 
            {
                if (_customValues != value)
                {
                    _customValues = value;
                    RaisePropertyChanged("CustomValues");
                }
            }
        }
    
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
        protected virtual void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }


        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    
        public static UserBE FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<UserBE>(data);
        }
    }
}
