namespace DraraRel.Models
{
	using System = global::System;

	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
	public class Price : System.ComponentModel.INotifyPropertyChanged
	{
		private double? _netPrice;
		private double? _taxIncludedPrice;

		[Newtonsoft.Json.JsonProperty("netPrice", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? NetPrice
		{
			get
			{
				return _netPrice;
			}
			set
			{
				if (_netPrice != value)
				{
				   _netPrice = value;
				   RaisePropertyChanged("NetPrice");
				}
			}
		}

		[Newtonsoft.Json.JsonProperty("taxIncludedPrice", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? TaxIncludedPrice
		{
			get
			{
				return _taxIncludedPrice;
			}
			set
			{
				if (_taxIncludedPrice != value)
				{
				   _taxIncludedPrice = value;
				   RaisePropertyChanged("TaxIncludedPrice");
				}
			}
		}

		public string ToJson() 
		{
		    return Newtonsoft.Json.JsonConvert.SerializeObject(this);
		}

		public static Price FromJson(string data)
		{
		    return Newtonsoft.Json.JsonConvert.DeserializeObject<Price>(data);
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected virtual void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
		{
		    var handler = PropertyChanged;
		    if (handler != null)
		        handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
	}

	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.13.37.0 (Newtonsoft.Json v11.0.0.0)")]
	public class TaxValue : System.ComponentModel.INotifyPropertyChanged
	{
		private int? _secondaryId;
		private double? _secondaryTax;
		private double? _taxAmount;
		private double? _mainTaxAmount;
		private double? _secondaryTaxAmount;
		private double? _taxIncidenceAmount;
		private double? _taxTotalAmount;
		private double? _netRoundValue;
		private double? _totalRoundValue;
		private int? _id;
		private string _description;
		private double? _tax;
		private string _documentDescription;
		private string _taxCode;
		private System.DateTime? _syncStamp;
		private string _taxType;
		private string _exemptionKeyId;
		private System.Collections.Generic.Dictionary<string, object> _customValues;

		[Newtonsoft.Json.JsonProperty("secondaryId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? SecondaryId
		{
			get
			{
				return _secondaryId;
			}
			set
			{
				if (_secondaryId != value)
				{
				   _secondaryId = value;
				   RaisePropertyChanged("SecondaryId");
				}
			}
		}

		[Newtonsoft.Json.JsonProperty("secondaryTax", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? SecondaryTax
		{
			get
			{
				return _secondaryTax;
			}
			set
			{
				if (_secondaryTax != value)
				{
				   _secondaryTax = value;
				   RaisePropertyChanged("SecondaryTax");
				}
			}
		}

		[Newtonsoft.Json.JsonProperty("taxAmount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? TaxAmount
		{
			get
			{
				return _taxAmount;
			}
			set
			{
				if (_taxAmount != value)
				{
				   _taxAmount = value;
				   RaisePropertyChanged("TaxAmount");
				}
			}
		}

		[Newtonsoft.Json.JsonProperty("mainTaxAmount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? MainTaxAmount
		{
			get
			{
				return _mainTaxAmount;
			}
			set
			{
				if (_mainTaxAmount != value)
				{
				   _mainTaxAmount = value;
				   RaisePropertyChanged("MainTaxAmount");
				}
			}
		}

		[Newtonsoft.Json.JsonProperty("secondaryTaxAmount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? SecondaryTaxAmount
		{
			get
			{
				return _secondaryTaxAmount;
			}
			set
			{
				if (_secondaryTaxAmount != value)
				{
				   _secondaryTaxAmount = value;
				   RaisePropertyChanged("SecondaryTaxAmount");
				}
			}
		}

		[Newtonsoft.Json.JsonProperty("taxIncidenceAmount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? TaxIncidenceAmount
		{
			get
			{
				return _taxIncidenceAmount;
			}
			set
			{
				if (_taxIncidenceAmount != value)
				{
				   _taxIncidenceAmount = value;
				   RaisePropertyChanged("TaxIncidenceAmount");
				}
			}
		}

		[Newtonsoft.Json.JsonProperty("taxTotalAmount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? TaxTotalAmount
		{
			get
			{
				return _taxTotalAmount;
			}
			set
			{
				if (_taxTotalAmount != value)
				{
				   _taxTotalAmount = value;
				   RaisePropertyChanged("TaxTotalAmount");
				}
			}
		}

		[Newtonsoft.Json.JsonProperty("netRoundValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? NetRoundValue
		{
			get
			{
				return _netRoundValue;
			}
			set
			{
				if (_netRoundValue != value)
				{
				   _netRoundValue = value;
				   RaisePropertyChanged("NetRoundValue");
				}
			}
		}

		[Newtonsoft.Json.JsonProperty("totalRoundValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? TotalRoundValue
		{
			get
			{
				return _totalRoundValue;
			}
			set
			{
				if (_totalRoundValue != value)
				{
				   _totalRoundValue = value;
				   RaisePropertyChanged("TotalRoundValue");
				}
			}
		}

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
				   RaisePropertyChanged("Id");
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
				   RaisePropertyChanged("Description");
				}
			}
		}

		[Newtonsoft.Json.JsonProperty("tax", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? Tax
		{
			get
			{
				return _tax;
			}
			set
			{
				if (_tax != value)
				{
				   _tax = value;
				   RaisePropertyChanged("Tax");
				}
			}
		}

		[Newtonsoft.Json.JsonProperty("documentDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string DocumentDescription
		{
			get
			{
				return _documentDescription;
			}
			set
			{
				if (_documentDescription != value)
				{
				   _documentDescription = value;
				   RaisePropertyChanged("DocumentDescription");
				}
			}
		}

		[Newtonsoft.Json.JsonProperty("taxCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string TaxCode
		{
			get
			{
				return _taxCode;
			}
			set
			{
				if (_taxCode != value)
				{
				   _taxCode = value;
				   RaisePropertyChanged("TaxCode");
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
				   RaisePropertyChanged("SyncStamp");
				}
			}
		}

		[Newtonsoft.Json.JsonProperty("taxType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string TaxType
		{
			get
			{
				return _taxType;
			}
			set
			{
				if (_taxType != value)
				{
				   _taxType = value;
				   RaisePropertyChanged("TaxType");
				}
			}
		}

		[Newtonsoft.Json.JsonProperty("exemptionKeyId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ExemptionKeyId
		{
			get
			{
				return _exemptionKeyId;
			}
			set
			{
				if (_exemptionKeyId != value)
				{
				   _exemptionKeyId = value;
				   RaisePropertyChanged("ExemptionKeyId");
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
				   RaisePropertyChanged("CustomValues");
				}
			}
		}

		public string ToJson() 
		{
		    return Newtonsoft.Json.JsonConvert.SerializeObject(this);
		}

		public static TaxValue FromJson(string data)
		{
		    return Newtonsoft.Json.JsonConvert.DeserializeObject<TaxValue>(data);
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
