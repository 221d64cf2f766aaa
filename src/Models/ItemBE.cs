namespace DraraRel.Models
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
    public class ItemBE : INotifyPropertyChanged
    {
        private int? _id;
        private string _keyId;
        private string _description;
        private string _shortName1;
        private string _shortName2;
        private string _shortName3;
        private string _shortName4;
        private string _shortName5;
        private int? _groupId;
        private int? _itemType;
        private string _barcode;
        private string _alternativeBarcodes;
        private int? _barcodeType;
        private int? _barcodeAttributeMaskId;
        private int? _tax1;
        private int? _tax2;
        private int? _tax3;
        private int? _tax4;
        private int? _tax5;
        private double? _purchaseNetPrice;
        private double? _purchasePrice;
        private double? _netPrice1;
        private double? _netPrice2;
        private double? _netPrice3;
        private double? _netPrice4;
        private double? _netPrice5;
        private double? _campaignNetPrice;
        private double? _campaignRetailPrice;
        private double? _campaignDiscount;
        private DateTime? _campaignStartDate;
        private DateTime? _campaignFinishDate;
        private double? _retailPrice1;
        private string _retailPrice1Holder;
        private double? _retailPrice2;
        private double? _retailPrice3;
        private double? _retailPrice4;
        private double? _retailPrice5;
        private int? _unitOfSale;
        private double? _capacity;
        private int? _capacityUnit;
        private string _extraDescription;
        private string _unitOfSaleShortName;
        private ItemUnitBE _itemUnit;
        private double? _currentStock;
        private double? _warningStock;
        private string _replacementItem;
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
        private string _imageTag;
        private string _video;
        private string _videoTag;
        private bool? _requiresQuantity;
        private bool? _quantityFromBalance;
        private double? _packQuantityHolder;
        private double? _packPriceHolder;
        private bool? _serviceTxAuto;
        private bool? _groupOnOrders;
        private bool? _localPrinting;
        private bool? _groupOnKitchen;
        private bool? _askingPrice;
        private bool? _notMinConsumption;
        private double? _preparationTime;
        private string _retailPrice1ActualCurrency;
        private string _retailPrice2ActualCurrency;
        private string _retailPrice3ActualCurrency;
        private string _retailPrice4ActualCurrency;
        private string _retailPrice5ActualCurrency;
        private DateTime? _syncStamp;
        private bool? _groupOnAccount;
        private double? _kerbWeight;
        private double? _fixedWeight;
        private bool? _showComplements;
        private bool? _followItem;
        private Guid? _pictureId;
        private Guid? _thumbId;
        private bool? _discontinued;
        private double? _commission;
        private Guid? _schedulerResource;
        private int? _ncmCode;
        private int? _ncmRegion;
        private int? _cestCode;
        private ItemBEComplementTypeHolder? _complementTypeHolder;
        private int? _maxQuantityFractionated;
        private int? _stockType;
        private int? _minimumStockWarning;
        private int? _negativeStockPermission;
        private string _warningMessage;
        private DateTime? _creationDate;
        private double? _marginRef1;
        private double? _marginRef2;
        private double? _marginRef3;
        private double? _marginRef4;
        private double? _marginRef5;
        private double? _averageCostPrice;
        private bool? _isSchedulerResource;
        private ItemBEQuantityCalcMode? _quantityCalcMode;
        private int? _firstIntervalTime;
        private int? _secondIntervalTime;
        private int? _firstIntervalPriceLine;
        private int? _secondIntervalPriceLine;
        private int? _icmsCode;
        private double? _icmsTax;
        private double? _fcpTax;
        private int? _pisInCode;
        private double? _pisInTax;
        private int? _pisOutCode;
        private double? _pisOutTax;
        private int? _cofinsInCode;
        private double? _cofinsInTax;
        private int? _cofinsOutCode;
        private double? _cofinsOutTax;
        private int? _ipiCode;
        private double? _ipiTax;
        private int? _cfop;
        private bool? _taxOverProfit;
        private double? _measure1;
        private double? _measure2;
        private double? _measure3;
        private double? _ecoTaxValue;
        private string _formula;
        private string _extraTableType;
        private ItemsExtraFieldsBE _extraInfo;
        private int? _visibleOnFamiX;
        private int? _visibleOnAutoPLU;
        private int? _visibleOnDelivery;
        private int? _visibleOnMobile;
        private bool? _visibleOnFamiN;
        private int? _alternativeTaxId;
        private string _taxCodeDescriptionHolder;
        private bool? _signed;
        private int? _plu;
        private int? _productionPrinter;
        private string _categoriesHolder;
        private Dictionary<string, ItemCategories> _categories;
        private bool? _fixedCostPrice;
        private ItemAttributeInfo _attributeInfo;
        private BatchType _batchType;
        private SerialNumberType _serialNumberType;
        private int? _serialNumberTypeId;
        private ItemBECompositeType? _compositeType;
        private ItemBECompositePriceType? _compositePriceType;
        private ItemBECompositeDetailsPriceType? _compositeDetailsPriceType;
        private ObservableCollection<CompositeDetail> _compositeDetails;
        private ItemLabelSettings _labelSettings;
        private bool? _closedComposite;
        private bool? _excludeDetailOnDocs;
        private int? _compositeNeededComponents;
        private double? _compositeProductionQuantity;
        private int? _compositeProductionDuration;
        private ItemBEExpireTimeUnit? _expireTimeUnit;
        private int? _expireTime;
        private double? _maxValue;
        private bool? _taxInclude;
        private ObservableCollection<ItemContractDetail> _itemContractDetails;
        private bool? _contractCanBeUsedImmediately;
        private bool? _contractCanBeUsedOnlyOnce;
        private ObservableCollection<ItemCompositionBE> _itemDatasheet;
        private Dictionary<string, object> _customValues;

        [Newtonsoft.Json.JsonPropertyAttribute("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("keyId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string KeyId
        {
            get
            {
                return _keyId;
            }
            
            set
            {
                if (_keyId != value)
                {
                    _keyId = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("shortName1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ShortName1
        {
            get
            {
                return _shortName1;
            }
            
            set
            {
                if (_shortName1 != value)
                {
                    _shortName1 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("shortName2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ShortName2
        {
            get
            {
                return _shortName2;
            }
            
            set
            {
                if (_shortName2 != value)
                {
                    _shortName2 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("shortName3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ShortName3
        {
            get
            {
                return _shortName3;
            }
            
            set
            {
                if (_shortName3 != value)
                {
                    _shortName3 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("shortName4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ShortName4
        {
            get
            {
                return _shortName4;
            }
            
            set
            {
                if (_shortName4 != value)
                {
                    _shortName4 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("shortName5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ShortName5
        {
            get
            {
                return _shortName5;
            }
            
            set
            {
                if (_shortName5 != value)
                {
                    _shortName5 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("groupId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("itemType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("barcode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Barcode
        {
            get
            {
                return _barcode;
            }
            
            set
            {
                if (_barcode != value)
                {
                    _barcode = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("alternativeBarcodes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AlternativeBarcodes
        {
            get
            {
                return _alternativeBarcodes;
            }
            
            set
            {
                if (_alternativeBarcodes != value)
                {
                    _alternativeBarcodes = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("barcodeType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BarcodeType
        {
            get
            {
                return _barcodeType;
            }
            
            set
            {
                if (_barcodeType != value)
                {
                    _barcodeType = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("barcodeAttributeMaskId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BarcodeAttributeMaskId
        {
            get
            {
                return _barcodeAttributeMaskId;
            }
            
            set
            {
                if (_barcodeAttributeMaskId != value)
                {
                    _barcodeAttributeMaskId = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("tax1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Tax1
        {
            get
            {
                return _tax1;
            }
            
            set
            {
                if (_tax1 != value)
                {
                    _tax1 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("tax2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Tax2
        {
            get
            {
                return _tax2;
            }
            
            set
            {
                if (_tax2 != value)
                {
                    _tax2 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("tax3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Tax3
        {
            get
            {
                return _tax3;
            }
            
            set
            {
                if (_tax3 != value)
                {
                    _tax3 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("tax4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Tax4
        {
            get
            {
                return _tax4;
            }
            
            set
            {
                if (_tax4 != value)
                {
                    _tax4 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("tax5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Tax5
        {
            get
            {
                return _tax5;
            }
            
            set
            {
                if (_tax5 != value)
                {
                    _tax5 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("purchaseNetPrice", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PurchaseNetPrice
        {
            get
            {
                return _purchaseNetPrice;
            }
            
            set
            {
                if (_purchaseNetPrice != value)
                {
                    _purchaseNetPrice = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("purchasePrice", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PurchasePrice
        {
            get
            {
                return _purchasePrice;
            }
            
            set
            {
                if (_purchasePrice != value)
                {
                    _purchasePrice = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("netPrice1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? NetPrice1
        {
            get
            {
                return _netPrice1;
            }
            
            set
            {
                if (_netPrice1 != value)
                {
                    _netPrice1 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("netPrice2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? NetPrice2
        {
            get
            {
                return _netPrice2;
            }
            
            set
            {
                if (_netPrice2 != value)
                {
                    _netPrice2 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("netPrice3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? NetPrice3
        {
            get
            {
                return _netPrice3;
            }
            
            set
            {
                if (_netPrice3 != value)
                {
                    _netPrice3 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("netPrice4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? NetPrice4
        {
            get
            {
                return _netPrice4;
            }
            
            set
            {
                if (_netPrice4 != value)
                {
                    _netPrice4 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("netPrice5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? NetPrice5
        {
            get
            {
                return _netPrice5;
            }
            
            set
            {
                if (_netPrice5 != value)
                {
                    _netPrice5 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("campaignNetPrice", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? CampaignNetPrice
        {
            get
            {
                return _campaignNetPrice;
            }
            
            set
            {
                if (_campaignNetPrice != value)
                {
                    _campaignNetPrice = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("campaignRetailPrice", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? CampaignRetailPrice
        {
            get
            {
                return _campaignRetailPrice;
            }
            
            set
            {
                if (_campaignRetailPrice != value)
                {
                    _campaignRetailPrice = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("campaignDiscount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? CampaignDiscount
        {
            get
            {
                return _campaignDiscount;
            }
            
            set
            {
                if (_campaignDiscount != value)
                {
                    _campaignDiscount = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("campaignStartDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTime? CampaignStartDate
        {
            get
            {
                return _campaignStartDate;
            }
            
            set
            {
                if (_campaignStartDate != value)
                {
                    _campaignStartDate = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("campaignFinishDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTime? CampaignFinishDate
        {
            get
            {
                return _campaignFinishDate;
            }
            
            set
            {
                if (_campaignFinishDate != value)
                {
                    _campaignFinishDate = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("retailPrice1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? RetailPrice1
        {
            get
            {
                return _retailPrice1;
            }
            
            set
            {
                if (_retailPrice1 != value)
                {
                    _retailPrice1 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("retailPrice1Holder", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RetailPrice1Holder
        {
            get
            {
                return _retailPrice1Holder;
            }
            
            set
            {
                if (_retailPrice1Holder != value)
                {
                    _retailPrice1Holder = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("retailPrice2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? RetailPrice2
        {
            get
            {
                return _retailPrice2;
            }
            
            set
            {
                if (_retailPrice2 != value)
                {
                    _retailPrice2 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("retailPrice3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? RetailPrice3
        {
            get
            {
                return _retailPrice3;
            }
            
            set
            {
                if (_retailPrice3 != value)
                {
                    _retailPrice3 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("retailPrice4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? RetailPrice4
        {
            get
            {
                return _retailPrice4;
            }
            
            set
            {
                if (_retailPrice4 != value)
                {
                    _retailPrice4 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("retailPrice5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? RetailPrice5
        {
            get
            {
                return _retailPrice5;
            }
            
            set
            {
                if (_retailPrice5 != value)
                {
                    _retailPrice5 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("unitOfSale", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("capacity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Capacity
        {
            get
            {
                return _capacity;
            }
            
            set
            {
                if (_capacity != value)
                {
                    _capacity = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("capacityUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CapacityUnit
        {
            get
            {
                return _capacityUnit;
            }
            
            set
            {
                if (_capacityUnit != value)
                {
                    _capacityUnit = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("extraDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("unitOfSaleShortName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string UnitOfSaleShortName
        {
            get
            {
                return _unitOfSaleShortName;
            }
            
            set
            {
                if (_unitOfSaleShortName != value)
                {
                    _unitOfSaleShortName = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("itemUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ItemUnitBE ItemUnit
        {
            get
            {
                return _itemUnit;
            }
            
            set
            {
                if (_itemUnit != value)
                {
                    _itemUnit = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("currentStock", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? CurrentStock
        {
            get
            {
                return _currentStock;
            }
            
            set
            {
                if (_currentStock != value)
                {
                    _currentStock = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("warningStock", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? WarningStock
        {
            get
            {
                return _warningStock;
            }
            
            set
            {
                if (_warningStock != value)
                {
                    _warningStock = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("replacementItem", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReplacementItem
        {
            get
            {
                return _replacementItem;
            }
            
            set
            {
                if (_replacementItem != value)
                {
                    _replacementItem = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("productionWarehouse", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("saleComission", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("maxDiscount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("ordersPrintingOrder", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("documentsPrintingOrder", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("replacementReportsIncluded", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("printer1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("printer2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("printer3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("printer4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("printer5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("printer6", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("printer7", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("printer8", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("printer9", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("printer10", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("printer11", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("printer12", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("printer13", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("printer14", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("printer15", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("printer16", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("printer17", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("printer18", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("printer19", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("printer20", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("remote1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("remote2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("remote3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("remote4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("remote5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("stockControl", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("calories", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("proteins", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("fats", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("carbonHydrates", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("image", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("imageTag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ImageTag
        {
            get
            {
                return _imageTag;
            }
            
            set
            {
                if (_imageTag != value)
                {
                    _imageTag = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("video", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("videoTag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string VideoTag
        {
            get
            {
                return _videoTag;
            }
            
            set
            {
                if (_videoTag != value)
                {
                    _videoTag = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("requiresQuantity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? RequiresQuantity
        {
            get
            {
                return _requiresQuantity;
            }
            
            set
            {
                if (_requiresQuantity != value)
                {
                    _requiresQuantity = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("quantityFromBalance", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? QuantityFromBalance
        {
            get
            {
                return _quantityFromBalance;
            }
            
            set
            {
                if (_quantityFromBalance != value)
                {
                    _quantityFromBalance = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("packQuantityHolder", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PackQuantityHolder
        {
            get
            {
                return _packQuantityHolder;
            }
            
            set
            {
                if (_packQuantityHolder != value)
                {
                    _packQuantityHolder = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("packPriceHolder", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PackPriceHolder
        {
            get
            {
                return _packPriceHolder;
            }
            
            set
            {
                if (_packPriceHolder != value)
                {
                    _packPriceHolder = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("serviceTxAuto", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ServiceTxAuto
        {
            get
            {
                return _serviceTxAuto;
            }
            
            set
            {
                if (_serviceTxAuto != value)
                {
                    _serviceTxAuto = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("groupOnOrders", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? GroupOnOrders
        {
            get
            {
                return _groupOnOrders;
            }
            
            set
            {
                if (_groupOnOrders != value)
                {
                    _groupOnOrders = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("localPrinting", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? LocalPrinting
        {
            get
            {
                return _localPrinting;
            }
            
            set
            {
                if (_localPrinting != value)
                {
                    _localPrinting = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("groupOnKitchen", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? GroupOnKitchen
        {
            get
            {
                return _groupOnKitchen;
            }
            
            set
            {
                if (_groupOnKitchen != value)
                {
                    _groupOnKitchen = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("askingPrice", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? AskingPrice
        {
            get
            {
                return _askingPrice;
            }
            
            set
            {
                if (_askingPrice != value)
                {
                    _askingPrice = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("notMinConsumption", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? NotMinConsumption
        {
            get
            {
                return _notMinConsumption;
            }
            
            set
            {
                if (_notMinConsumption != value)
                {
                    _notMinConsumption = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("preparationTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PreparationTime
        {
            get
            {
                return _preparationTime;
            }
            
            set
            {
                if (_preparationTime != value)
                {
                    _preparationTime = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("retailPrice1ActualCurrency", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RetailPrice1ActualCurrency
        {
            get
            {
                return _retailPrice1ActualCurrency;
            }
            
            set
            {
                if (_retailPrice1ActualCurrency != value)
                {
                    _retailPrice1ActualCurrency = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("retailPrice2ActualCurrency", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RetailPrice2ActualCurrency
        {
            get
            {
                return _retailPrice2ActualCurrency;
            }
            
            set
            {
                if (_retailPrice2ActualCurrency != value)
                {
                    _retailPrice2ActualCurrency = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("retailPrice3ActualCurrency", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RetailPrice3ActualCurrency
        {
            get
            {
                return _retailPrice3ActualCurrency;
            }
            
            set
            {
                if (_retailPrice3ActualCurrency != value)
                {
                    _retailPrice3ActualCurrency = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("retailPrice4ActualCurrency", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RetailPrice4ActualCurrency
        {
            get
            {
                return _retailPrice4ActualCurrency;
            }
            
            set
            {
                if (_retailPrice4ActualCurrency != value)
                {
                    _retailPrice4ActualCurrency = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("retailPrice5ActualCurrency", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RetailPrice5ActualCurrency
        {
            get
            {
                return _retailPrice5ActualCurrency;
            }
            
            set
            {
                if (_retailPrice5ActualCurrency != value)
                {
                    _retailPrice5ActualCurrency = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("syncStamp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTime? SyncStamp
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

        [Newtonsoft.Json.JsonPropertyAttribute("groupOnAccount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? GroupOnAccount
        {
            get
            {
                return _groupOnAccount;
            }
            
            set
            {
                if (_groupOnAccount != value)
                {
                    _groupOnAccount = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("kerbWeight", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? KerbWeight
        {
            get
            {
                return _kerbWeight;
            }
            
            set
            {
                if (_kerbWeight != value)
                {
                    _kerbWeight = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("fixedWeight", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FixedWeight
        {
            get
            {
                return _fixedWeight;
            }
            
            set
            {
                if (_fixedWeight != value)
                {
                    _fixedWeight = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("showComplements", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ShowComplements
        {
            get
            {
                return _showComplements;
            }
            
            set
            {
                if (_showComplements != value)
                {
                    _showComplements = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("followItem", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? FollowItem
        {
            get
            {
                return _followItem;
            }
            
            set
            {
                if (_followItem != value)
                {
                    _followItem = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("pictureId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Guid? PictureId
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
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("thumbId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Guid? ThumbId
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
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("discontinued", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Discontinued
        {
            get
            {
                return _discontinued;
            }
            
            set
            {
                if (_discontinued != value)
                {
                    _discontinued = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("commission", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("schedulerResource", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Guid? SchedulerResource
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
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("ncmCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NcmCode
        {
            get
            {
                return _ncmCode;
            }
            
            set
            {
                if (_ncmCode != value)
                {
                    _ncmCode = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("ncmRegion", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NcmRegion
        {
            get
            {
                return _ncmRegion;
            }
            
            set
            {
                if (_ncmRegion != value)
                {
                    _ncmRegion = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("cestCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CestCode
        {
            get
            {
                return _cestCode;
            }
            
            set
            {
                if (_cestCode != value)
                {
                    _cestCode = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("complementTypeHolder", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ItemBEComplementTypeHolder? ComplementTypeHolder
        {
            get
            {
                return _complementTypeHolder;
            }
            
            set
            {
                if (_complementTypeHolder != value)
                {
                    _complementTypeHolder = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("maxQuantityFractionated", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? MaxQuantityFractionated
        {
            get
            {
                return _maxQuantityFractionated;
            }
            
            set
            {
                if (_maxQuantityFractionated != value)
                {
                    _maxQuantityFractionated = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("stockType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? StockType
        {
            get
            {
                return _stockType;
            }
            
            set
            {
                if (_stockType != value)
                {
                    _stockType = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("minimumStockWarning", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? MinimumStockWarning
        {
            get
            {
                return _minimumStockWarning;
            }
            
            set
            {
                if (_minimumStockWarning != value)
                {
                    _minimumStockWarning = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("negativeStockPermission", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NegativeStockPermission
        {
            get
            {
                return _negativeStockPermission;
            }
            
            set
            {
                if (_negativeStockPermission != value)
                {
                    _negativeStockPermission = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("warningMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WarningMessage
        {
            get
            {
                return _warningMessage;
            }
            
            set
            {
                if (_warningMessage != value)
                {
                    _warningMessage = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("creationDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTime? CreationDate
        {
            get
            {
                return _creationDate;
            }
            
            set
            {
                if (_creationDate != value)
                {
                    _creationDate = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("marginRef1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? MarginRef1
        {
            get
            {
                return _marginRef1;
            }
            
            set
            {
                if (_marginRef1 != value)
                {
                    _marginRef1 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("marginRef2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? MarginRef2
        {
            get
            {
                return _marginRef2;
            }
            
            set
            {
                if (_marginRef2 != value)
                {
                    _marginRef2 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("marginRef3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? MarginRef3
        {
            get
            {
                return _marginRef3;
            }
            
            set
            {
                if (_marginRef3 != value)
                {
                    _marginRef3 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("marginRef4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? MarginRef4
        {
            get
            {
                return _marginRef4;
            }
            
            set
            {
                if (_marginRef4 != value)
                {
                    _marginRef4 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("marginRef5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? MarginRef5
        {
            get
            {
                return _marginRef5;
            }
            
            set
            {
                if (_marginRef5 != value)
                {
                    _marginRef5 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("averageCostPrice", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? AverageCostPrice
        {
            get
            {
                return _averageCostPrice;
            }
            
            set
            {
                if (_averageCostPrice != value)
                {
                    _averageCostPrice = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("isSchedulerResource", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("quantityCalcMode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ItemBEQuantityCalcMode? QuantityCalcMode
        {
            get
            {
                return _quantityCalcMode;
            }
            
            set
            {
                if (_quantityCalcMode != value)
                {
                    _quantityCalcMode = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("firstIntervalTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? FirstIntervalTime
        {
            get
            {
                return _firstIntervalTime;
            }
            
            set
            {
                if (_firstIntervalTime != value)
                {
                    _firstIntervalTime = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("secondIntervalTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SecondIntervalTime
        {
            get
            {
                return _secondIntervalTime;
            }
            
            set
            {
                if (_secondIntervalTime != value)
                {
                    _secondIntervalTime = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("firstIntervalPriceLine", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? FirstIntervalPriceLine
        {
            get
            {
                return _firstIntervalPriceLine;
            }
            
            set
            {
                if (_firstIntervalPriceLine != value)
                {
                    _firstIntervalPriceLine = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("secondIntervalPriceLine", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SecondIntervalPriceLine
        {
            get
            {
                return _secondIntervalPriceLine;
            }
            
            set
            {
                if (_secondIntervalPriceLine != value)
                {
                    _secondIntervalPriceLine = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("icmsCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? IcmsCode
        {
            get
            {
                return _icmsCode;
            }
            
            set
            {
                if (_icmsCode != value)
                {
                    _icmsCode = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("icmsTax", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? IcmsTax
        {
            get
            {
                return _icmsTax;
            }
            
            set
            {
                if (_icmsTax != value)
                {
                    _icmsTax = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("fcpTax", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FcpTax
        {
            get
            {
                return _fcpTax;
            }
            
            set
            {
                if (_fcpTax != value)
                {
                    _fcpTax = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("pisInCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PisInCode
        {
            get
            {
                return _pisInCode;
            }
            
            set
            {
                if (_pisInCode != value)
                {
                    _pisInCode = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("pisInTax", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PisInTax
        {
            get
            {
                return _pisInTax;
            }
            
            set
            {
                if (_pisInTax != value)
                {
                    _pisInTax = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("pisOutCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PisOutCode
        {
            get
            {
                return _pisOutCode;
            }
            
            set
            {
                if (_pisOutCode != value)
                {
                    _pisOutCode = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("pisOutTax", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PisOutTax
        {
            get
            {
                return _pisOutTax;
            }
            
            set
            {
                if (_pisOutTax != value)
                {
                    _pisOutTax = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("cofinsInCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CofinsInCode
        {
            get
            {
                return _cofinsInCode;
            }
            
            set
            {
                if (_cofinsInCode != value)
                {
                    _cofinsInCode = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("cofinsInTax", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? CofinsInTax
        {
            get
            {
                return _cofinsInTax;
            }
            
            set
            {
                if (_cofinsInTax != value)
                {
                    _cofinsInTax = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("cofinsOutCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CofinsOutCode
        {
            get
            {
                return _cofinsOutCode;
            }
            
            set
            {
                if (_cofinsOutCode != value)
                {
                    _cofinsOutCode = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("cofinsOutTax", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? CofinsOutTax
        {
            get
            {
                return _cofinsOutTax;
            }
            
            set
            {
                if (_cofinsOutTax != value)
                {
                    _cofinsOutTax = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("ipiCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? IpiCode
        {
            get
            {
                return _ipiCode;
            }
            
            set
            {
                if (_ipiCode != value)
                {
                    _ipiCode = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("ipiTax", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? IpiTax
        {
            get
            {
                return _ipiTax;
            }
            
            set
            {
                if (_ipiTax != value)
                {
                    _ipiTax = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("cfop", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Cfop
        {
            get
            {
                return _cfop;
            }
            
            set
            {
                if (_cfop != value)
                {
                    _cfop = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("taxOverProfit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? TaxOverProfit
        {
            get
            {
                return _taxOverProfit;
            }
            
            set
            {
                if (_taxOverProfit != value)
                {
                    _taxOverProfit = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("measure1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Measure1
        {
            get
            {
                return _measure1;
            }
            
            set
            {
                if (_measure1 != value)
                {
                    _measure1 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("measure2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Measure2
        {
            get
            {
                return _measure2;
            }
            
            set
            {
                if (_measure2 != value)
                {
                    _measure2 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("measure3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Measure3
        {
            get
            {
                return _measure3;
            }
            
            set
            {
                if (_measure3 != value)
                {
                    _measure3 = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("ecoTaxValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? EcoTaxValue
        {
            get
            {
                return _ecoTaxValue;
            }
            
            set
            {
                if (_ecoTaxValue != value)
                {
                    _ecoTaxValue = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("formula", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Formula
        {
            get
            {
                return _formula;
            }
            
            set
            {
                if (_formula != value)
                {
                    _formula = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("extraTableType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExtraTableType
        {
            get
            {
                return _extraTableType;
            }
            
            set
            {
                if (_extraTableType != value)
                {
                    _extraTableType = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("extraInfo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ItemsExtraFieldsBE ExtraInfo
        {
            get
            {
                return _extraInfo;
            }
            
            set
            {
                if (_extraInfo != value)
                {
                    _extraInfo = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("visibleOnFamiX", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? VisibleOnFamiX
        {
            get
            {
                return _visibleOnFamiX;
            }
            
            set
            {
                if (_visibleOnFamiX != value)
                {
                    _visibleOnFamiX = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("visibleOnAutoPLU", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? VisibleOnAutoPLU
        {
            get
            {
                return _visibleOnAutoPLU;
            }
            
            set
            {
                if (_visibleOnAutoPLU != value)
                {
                    _visibleOnAutoPLU = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("visibleOnDelivery", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? VisibleOnDelivery
        {
            get
            {
                return _visibleOnDelivery;
            }
            
            set
            {
                if (_visibleOnDelivery != value)
                {
                    _visibleOnDelivery = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("visibleOnMobile", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? VisibleOnMobile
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

        [Newtonsoft.Json.JsonPropertyAttribute("visibleOnFamiN", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? VisibleOnFamiN
        {
            get
            {
                return _visibleOnFamiN;
            }
            
            set
            {
                if (_visibleOnFamiN != value)
                {
                    _visibleOnFamiN = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("alternativeTaxId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AlternativeTaxId
        {
            get
            {
                return _alternativeTaxId;
            }
            
            set
            {
                if (_alternativeTaxId != value)
                {
                    _alternativeTaxId = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("taxCodeDescriptionHolder", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TaxCodeDescriptionHolder
        {
            get
            {
                return _taxCodeDescriptionHolder;
            }
            
            set
            {
                if (_taxCodeDescriptionHolder != value)
                {
                    _taxCodeDescriptionHolder = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("signed", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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

        [Newtonsoft.Json.JsonPropertyAttribute("plu", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Plu
        {
            get
            {
                return _plu;
            }
            
            set
            {
                if (_plu != value)
                {
                    _plu = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("productionPrinter", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ProductionPrinter
        {
            get
            {
                return _productionPrinter;
            }
            
            set
            {
                if (_productionPrinter != value)
                {
                    _productionPrinter = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("categoriesHolder", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CategoriesHolder
        {
            get
            {
                return _categoriesHolder;
            }
            
            set
            {
                if (_categoriesHolder != value)
                {
                    _categoriesHolder = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("categories", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Dictionary<string, ItemCategories> Categories
        {
            get
            {
                return _categories;
            }
            
            set
            {
                if (_categories != value)
                {
                    _categories = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("fixedCostPrice", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? FixedCostPrice
        {
            get
            {
                return _fixedCostPrice;
            }
            
            set
            {
                if (_fixedCostPrice != value)
                {
                    _fixedCostPrice = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("attributeInfo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ItemAttributeInfo AttributeInfo
        {
            get
            {
                return _attributeInfo;
            }
            
            set
            {
                if (_attributeInfo != value)
                {
                    _attributeInfo = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("batchType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public BatchType BatchType
        {
            get
            {
                return _batchType;
            }
            
            set
            {
                if (_batchType != value)
                {
                    _batchType = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("serialNumberType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public SerialNumberType SerialNumberType
        {
            get
            {
                return _serialNumberType;
            }
            
            set
            {
                if (_serialNumberType != value)
                {
                    _serialNumberType = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("serialNumberTypeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SerialNumberTypeId
        {
            get
            {
                return _serialNumberTypeId;
            }
            
            set
            {
                if (_serialNumberTypeId != value)
                {
                    _serialNumberTypeId = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("compositeType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ItemBECompositeType? CompositeType
        {
            get
            {
                return _compositeType;
            }
            
            set
            {
                if (_compositeType != value)
                {
                    _compositeType = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("compositePriceType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ItemBECompositePriceType? CompositePriceType
        {
            get
            {
                return _compositePriceType;
            }
            
            set
            {
                if (_compositePriceType != value)
                {
                    _compositePriceType = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("compositeDetailsPriceType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ItemBECompositeDetailsPriceType? CompositeDetailsPriceType
        {
            get
            {
                return _compositeDetailsPriceType;
            }
            
            set
            {
                if (_compositeDetailsPriceType != value)
                {
                    _compositeDetailsPriceType = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("compositeDetails", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ObservableCollection<CompositeDetail> CompositeDetails
        {
            get
            {
                return _compositeDetails;
            }
            
            set
            {
                if (_compositeDetails != value)
                {
                    _compositeDetails = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("labelSettings", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ItemLabelSettings LabelSettings
        {
            get
            {
                return _labelSettings;
            }
            
            set
            {
                if (_labelSettings != value)
                {
                    _labelSettings = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("closedComposite", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ClosedComposite
        {
            get
            {
                return _closedComposite;
            }
            
            set
            {
                if (_closedComposite != value)
                {
                    _closedComposite = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("excludeDetailOnDocs", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ExcludeDetailOnDocs
        {
            get
            {
                return _excludeDetailOnDocs;
            }
            
            set
            {
                if (_excludeDetailOnDocs != value)
                {
                    _excludeDetailOnDocs = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("compositeNeededComponents", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CompositeNeededComponents
        {
            get
            {
                return _compositeNeededComponents;
            }
            
            set
            {
                if (_compositeNeededComponents != value)
                {
                    _compositeNeededComponents = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("compositeProductionQuantity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? CompositeProductionQuantity
        {
            get
            {
                return _compositeProductionQuantity;
            }
            
            set
            {
                if (_compositeProductionQuantity != value)
                {
                    _compositeProductionQuantity = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("compositeProductionDuration", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CompositeProductionDuration
        {
            get
            {
                return _compositeProductionDuration;
            }
            
            set
            {
                if (_compositeProductionDuration != value)
                {
                    _compositeProductionDuration = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("expireTimeUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ItemBEExpireTimeUnit? ExpireTimeUnit
        {
            get
            {
                return _expireTimeUnit;
            }
            
            set
            {
                if (_expireTimeUnit != value)
                {
                    _expireTimeUnit = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("expireTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ExpireTime
        {
            get
            {
                return _expireTime;
            }
            
            set
            {
                if (_expireTime != value)
                {
                    _expireTime = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("maxValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? MaxValue
        {
            get
            {
                return _maxValue;
            }
            
            set
            {
                if (_maxValue != value)
                {
                    _maxValue = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("taxInclude", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? TaxInclude
        {
            get
            {
                return _taxInclude;
            }
            
            set
            {
                if (_taxInclude != value)
                {
                    _taxInclude = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("itemContractDetails", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ObservableCollection<ItemContractDetail> ItemContractDetails
        {
            get
            {
                return _itemContractDetails;
            }
            
            set
            {
                if (_itemContractDetails != value)
                {
                    _itemContractDetails = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("contractCanBeUsedImmediately", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ContractCanBeUsedImmediately
        {
            get
            {
                return _contractCanBeUsedImmediately;
            }
            
            set
            {
                if (_contractCanBeUsedImmediately != value)
                {
                    _contractCanBeUsedImmediately = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("contractCanBeUsedOnlyOnce", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ContractCanBeUsedOnlyOnce
        {
            get
            {
                return _contractCanBeUsedOnlyOnce;
            }
            
            set
            {
                if (_contractCanBeUsedOnlyOnce != value)
                {
                    _contractCanBeUsedOnlyOnce = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("itemDatasheet", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ObservableCollection<ItemCompositionBE> ItemDatasheet
        {
            get
            {
                return _itemDatasheet;
            }
            
            set
            {
                if (_itemDatasheet != value)
                {
                    _itemDatasheet = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonPropertyAttribute("customValues", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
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
                    RaisePropertyChanged();
                }
            }
        }

        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static ItemBE FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ItemBE>(data);
        }
        
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
