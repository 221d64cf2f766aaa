namespace DraraRel.Models
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ItemGroupBE : System.ComponentModel.INotifyPropertyChanged
    {
        private int? _id;
        private int? _idParent;
        private ItemGroupBE _parentGroup;
        private int? _parentOrder;
        private string _description;
        private int? _itemType;
        private int? _unitOfSale;
        private int? _productionWarehouse;
        private double? _saleComission;
        private double? _maxDiscount;
        private int? _ordersPrintingOrder;
        private int? _documentsPrintingOrder;
        private bool? _replacementReportsIncluded;
        private bool? _printer1;
        private bool? _printer2;
        private bool? _printer3;
        private bool? _printer4;
        private bool? _printer5;
        private bool? _printer6;
        private bool? _printer7;
        private bool? _printer8;
        private bool? _printer9;
        private bool? _printer10;
        private bool? _printer11;
        private bool? _printer12;
        private bool? _printer13;
        private bool? _printer14;
        private bool? _printer15;
        private bool? _printer16;
        private bool? _printer17;
        private bool? _printer18;
        private bool? _printer19;
        private bool? _printer20;
        private int? _remote1;
        private int? _remote2;
        private int? _remote3;
        private int? _remote4;
        private int? _remote5;
        private bool? _stockControl;
        private double? _calories;
        private double? _proteins;
        private double? _fats;
        private double? _carbonHydrates;
        private string _image;
        private string _video;
        private string _extraDescription;
        private int? _treeHash;
        private System.DateTime? _syncStamp;
        private bool? _visibleOnFAMIX;
        private bool? _visibleOnAUTOPLU;
        private bool? _visibleOnDELIVERY;
        private bool? _visibleOnMobile;
        private double? _commission;
        private ItemGroupBETaxFreeClassification? _taxFreeClassification;
        private bool? _signed;
        private System.Collections.ObjectModel.ObservableCollection<ItemGroupBE> _childGroups;
        private ItemGroupExtraConfigData _extraConfigData;
        private System.Collections.Generic.Dictionary<string, object> _customValues;

        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id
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
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("idParent", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? IdParent
        {
            get
            {
                return _idParent;
            }
            
            set
            {
                if (_idParent != value)
                {
                    _idParent = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("parentGroup", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ItemGroupBE ParentGroup
        {
            get
            {
                return _parentGroup;
            }
            
            set
            {
                if (_parentGroup != value)
                {
                    _parentGroup = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("parentOrder", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ParentOrder
        {
            get
            {
                return _parentOrder;
            }
            
            set
            {
                if (_parentOrder != value)
                {
                    _parentOrder = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description
        {
            get
            {
                return _description;
            }
            
            set
            {
                if (_description != value)
                {
                    _description = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("itemType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ItemType
        {
            get
            {
                return _itemType;
            }
            
            set
            {
                if (_itemType != value)
                {
                    _itemType = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("unitOfSale", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UnitOfSale
        {
            get
            {
                return _unitOfSale;
            }
            
            set
            {
                if (_unitOfSale != value)
                {
                    _unitOfSale = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("productionWarehouse", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ProductionWarehouse
        {
            get
            {
                return _productionWarehouse;
            }
            
            set
            {
                if (_productionWarehouse != value)
                {
                    _productionWarehouse = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("saleComission", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? SaleComission
        {
            get
            {
                return _saleComission;
            }
            
            set
            {
                if (_saleComission != value)
                {
                    _saleComission = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("maxDiscount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("ordersPrintingOrder", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? OrdersPrintingOrder
        {
            get
            {
                return _ordersPrintingOrder;
            }
            
            set
            {
                if (_ordersPrintingOrder != value)
                {
                    _ordersPrintingOrder = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("documentsPrintingOrder", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DocumentsPrintingOrder
        {
            get
            {
                return _documentsPrintingOrder;
            }
            
            set
            {
                if (_documentsPrintingOrder != value)
                {
                    _documentsPrintingOrder = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("replacementReportsIncluded", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ReplacementReportsIncluded
        {
            get
            {
                return _replacementReportsIncluded;
            }
            
            set
            {
                if (_replacementReportsIncluded != value)
                {
                    _replacementReportsIncluded = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("printer1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Printer1
        {
            get
            {
                return _printer1;
            }
            
            set
            {
                if (_printer1 != value)
                {
                    _printer1 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("printer2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Printer2
        {
            get
            {
                return _printer2;
            }
            
            set
            {
                if (_printer2 != value)
                {
                    _printer2 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("printer3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Printer3
        {
            get
            {
                return _printer3;
            }
            
            set
            {
                if (_printer3 != value)
                {
                    _printer3 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("printer4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Printer4
        {
            get
            {
                return _printer4;
            }
            
            set
            {
                if (_printer4 != value)
                {
                    _printer4 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("printer5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Printer5
        {
            get
            {
                return _printer5;
            }
            
            set
            {
                if (_printer5 != value)
                {
                    _printer5 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("printer6", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Printer6
        {
            get
            {
                return _printer6;
            }
            
            set
            {
                if (_printer6 != value)
                {
                    _printer6 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("printer7", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Printer7
        {
            get
            {
                return _printer7;
            }
            
            set
            {
                if (_printer7 != value)
                {
                    _printer7 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("printer8", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Printer8
        {
            get
            {
                return _printer8;
            }
            
            set
            {
                if (_printer8 != value)
                {
                    _printer8 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("printer9", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Printer9
        {
            get
            {
                return _printer9;
            }
            
            set
            {
                if (_printer9 != value)
                {
                    _printer9 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("printer10", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Printer10
        {
            get
            {
                return _printer10;
            }
            
            set
            {
                if (_printer10 != value)
                {
                    _printer10 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("printer11", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Printer11
        {
            get
            {
                return _printer11;
            }
            
            set
            {
                if (_printer11 != value)
                {
                    _printer11 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("printer12", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Printer12
        {
            get
            {
                return _printer12;
            }
            
            set
            {
                if (_printer12 != value)
                {
                    _printer12 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("printer13", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Printer13
        {
            get
            {
                return _printer13;
            }
            
            set
            {
                if (_printer13 != value)
                {
                    _printer13 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("printer14", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Printer14
        {
            get
            {
                return _printer14;
            }
            
            set
            {
                if (_printer14 != value)
                {
                    _printer14 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("printer15", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Printer15
        {
            get
            {
                return _printer15;
            }
            
            set
            {
                if (_printer15 != value)
                {
                    _printer15 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("printer16", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Printer16
        {
            get
            {
                return _printer16;
            }
            
            set
            {
                if (_printer16 != value)
                {
                    _printer16 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("printer17", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Printer17
        {
            get
            {
                return _printer17;
            }
            
            set
            {
                if (_printer17 != value)
                {
                    _printer17 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("printer18", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Printer18
        {
            get
            {
                return _printer18;
            }
            
            set
            {
                if (_printer18 != value)
                {
                    _printer18 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("printer19", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Printer19
        {
            get
            {
                return _printer19;
            }
            
            set
            {
                if (_printer19 != value)
                {
                    _printer19 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("printer20", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Printer20
        {
            get
            {
                return _printer20;
            }
            
            set
            {
                if (_printer20 != value)
                {
                    _printer20 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("remote1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Remote1
        {
            get
            {
                return _remote1;
            }
            
            set
            {
                if (_remote1 != value)
                {
                    _remote1 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("remote2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Remote2
        {
            get
            {
                return _remote2;
            }
            
            set
            {
                if (_remote2 != value)
                {
                    _remote2 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("remote3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Remote3
        {
            get
            {
                return _remote3;
            }
            
            set
            {
                if (_remote3 != value)
                {
                    _remote3 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("remote4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Remote4
        {
            get
            {
                return _remote4;
            }
            
            set
            {
                if (_remote4 != value)
                {
                    _remote4 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("remote5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Remote5
        {
            get
            {
                return _remote5;
            }
            
            set
            {
                if (_remote5 != value)
                {
                    _remote5 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("stockControl", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? StockControl
        {
            get
            {
                return _stockControl;
            }
            
            set
            {
                if (_stockControl != value)
                {
                    _stockControl = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("calories", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Calories
        {
            get
            {
                return _calories;
            }
            
            set
            {
                if (_calories != value)
                {
                    _calories = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("proteins", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Proteins
        {
            get
            {
                return _proteins;
            }
            
            set
            {
                if (_proteins != value)
                {
                    _proteins = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("fats", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Fats
        {
            get
            {
                return _fats;
            }
            
            set
            {
                if (_fats != value)
                {
                    _fats = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("carbonHydrates", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? CarbonHydrates
        {
            get
            {
                return _carbonHydrates;
            }
            
            set
            {
                if (_carbonHydrates != value)
                {
                    _carbonHydrates = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("image", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Image
        {
            get
            {
                return _image;
            }
            
            set
            {
                if (_image != value)
                {
                    _image = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("video", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Video
        {
            get
            {
                return _video;
            }
            
            set
            {
                if (_video != value)
                {
                    _video = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("extraDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExtraDescription
        {
            get
            {
                return _extraDescription;
            }
            
            set
            {
                if (_extraDescription != value)
                {
                    _extraDescription = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("treeHash", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TreeHash
        {
            get
            {
                return _treeHash;
            }
            
            set
            {
                if (_treeHash != value)
                {
                    _treeHash = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("syncStamp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("visibleOnFAMIX", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? VisibleOnFAMIX
        {
            get
            {
                return _visibleOnFAMIX;
            }
            
            set
            {
                if (_visibleOnFAMIX != value)
                {
                    _visibleOnFAMIX = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("visibleOnAUTOPLU", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? VisibleOnAUTOPLU
        {
            get
            {
                return _visibleOnAUTOPLU;
            }
            
            set
            {
                if (_visibleOnAUTOPLU != value)
                {
                    _visibleOnAUTOPLU = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("visibleOnDELIVERY", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? VisibleOnDELIVERY
        {
            get
            {
                return _visibleOnDELIVERY;
            }
            
            set
            {
                if (_visibleOnDELIVERY != value)
                {
                    _visibleOnDELIVERY = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("visibleOnMobile", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? VisibleOnMobile
        {
            get
            {
                return _visibleOnMobile;
            }
            
            set
            {
                if (_visibleOnMobile != value)
                {
                    _visibleOnMobile = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("commission", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("taxFreeClassification", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ItemGroupBETaxFreeClassification? TaxFreeClassification
        {
            get
            {
                return _taxFreeClassification;
            }
            
            set
            {
                if (_taxFreeClassification != value)
                {
                    _taxFreeClassification = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("signed", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("childGroups", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.ObjectModel.ObservableCollection<ItemGroupBE> ChildGroups
        {
            get
            {
                return _childGroups;
            }
            
            set
            {
                if (_childGroups != value)
                {
                    _childGroups = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("extraConfigData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ItemGroupExtraConfigData ExtraConfigData
        {
            get
            {
                return _extraConfigData;
            }
            
            set
            {
                if (_extraConfigData != value)
                {
                    _extraConfigData = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("customValues", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.Dictionary<string, object> CustomValues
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
                    RaisePropertyChanged();
                }
            }
        }

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static ItemGroupBE FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ItemGroupBE>(data);
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
