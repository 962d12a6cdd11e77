/*
 * Carries one line's data as a data contract: identifiers, text, optional start and end dates,
 * article codes, quantity, amounts with their currency strings, tax rate, an optional base
 * quantity, a list of additional properties and a note field. Members serialize in ascending
 * DataMember Order. Each setter stores a value and raises PropertyChanged only when it differs
 * from the stored one, with OnPropertyChanged as the single place the event is fired.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
  
	[DataContract(Namespace = "http://www.datacontracts.example/WebServices100")]
	public class PeppolLine : INotifyPropertyChanged
	{
		int _id;
		[DataMember(Order=01)]
        public int Id {
		    get { return _id; }
			set { if (_id != value) { _id = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Id))); } }
		 }

		string _name;
		[DataMember(Order=02)]
        public string Name {
		    get { return _name; }
			// String != compares contents, not references, so assigning an equal string built
			// elsewhere keeps the old instance and raises nothing.
			set { if (_name != value) { _name = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Name))); } }
		 }

		string _description;
		[DataMember(Order=03)]
        public string Description {
		    get { return _description; }
			set { if (_description != value) { _description = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Description))); } }
		 }

		/// <summary>
		/// DateTime equality compares ticks only, so assigning the same instant with a different
		/// Kind, say Utc over Local, counts as no change: the stored Kind is kept and no event
		/// fires.
		/// </summary>
		System.DateTime? _dateStart;
		[DataMember(Order=04)]
        public System.DateTime? DateStart {
		    get { return _dateStart; }
			set { if (_dateStart != value) { _dateStart = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(DateStart))); } }
		 }

		System.DateTime? _dateEnd;
		[DataMember(Order=05)]
        public System.DateTime? DateEnd {
		    get { return _dateEnd; }
			set { if (_dateEnd != value) { _dateEnd = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(DateEnd))); } }
		 }

		string _documentReference;
		[DataMember(Order=06)]
        public string DocumentReference {
		    get { return _documentReference; }
			set { if (_documentReference != value) { _documentReference = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(DocumentReference))); } }
		 }

		string _clientReference;
		[DataMember(Order=07)]
        public string ClientReference {
		    get { return _clientReference; }
			set { if (_clientReference != value) { _clientReference = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(ClientReference))); } }
		 }

		string _articleTitle;
		[DataMember(Order=08)]
        public string ArticleTitle {
		    get { return _articleTitle; }
			set { if (_articleTitle != value) { _articleTitle = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(ArticleTitle))); } }
		 }

		string _articleReference;
		[DataMember(Order=09)]
        public string ArticleReference {
		    get { return _articleReference; }
			set { if (_articleReference != value) { _articleReference = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(ArticleReference))); } }
		 }

		string _articleCode;
		[DataMember(Order=10)]
        public string ArticleCode {
		    get { return _articleCode; }
			set { if (_articleCode != value) { _articleCode = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(ArticleCode))); } }
		 }

		string _referenceGamme;
		[DataMember(Order=11)]
        public string ReferenceGamme {
		    get { return _referenceGamme; }
			set { if (_referenceGamme != value) { _referenceGamme = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(ReferenceGamme))); } }
		 }

		string _ediCodeArticle;
		[DataMember(Order=12)]
        public string EdiCodeArticle {
		    get { return _ediCodeArticle; }
			set { if (_ediCodeArticle != value) { _ediCodeArticle = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(EdiCodeArticle))); } }
		 }

		string _ediTaxCode;
		[DataMember(Order=13)]
        public string EdiTaxCode {
		    get { return _ediTaxCode; }
			set { if (_ediTaxCode != value) { _ediTaxCode = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(EdiTaxCode))); } }
		 }

		string _ediCodeUnit;
		[DataMember(Order=14)]
        public string EdiCodeUnit {
		    get { return _ediCodeUnit; }
			set { if (_ediCodeUnit != value) { _ediCodeUnit = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(EdiCodeUnit))); } }
		 }

		string _originCountry;
		[DataMember(Order=15)]
        public string OriginCountry {
		    get { return _originCountry; }
			set { if (_originCountry != value) { _originCountry = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(OriginCountry))); } }
		 }

		/// <summary>
		/// Non-nullable decimals such as this one start at 0 and are always emitted; setting 0 on a
		/// new instance raises nothing, since it equals the default.
		/// </summary>
		decimal _quantity;
		[DataMember(Order=16)]
        public decimal Quantity {
		    get { return _quantity; }
			set { if (_quantity != value) { _quantity = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Quantity))); } }
		 }

		decimal _amount;
		[DataMember(Order=17)]
        public decimal Amount {
		    get { return _amount; }
			// Equality ignores decimal scale: with 12.5 stored, assigning 12.50 compares equal, so
			// 12.5 stays and serializes as 12.5.
			set { if (_amount != value) { _amount = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Amount))); } }
		 }

		string _amountCurrency;
		[DataMember(Order=18)]
        public string AmountCurrency {
		    get { return _amountCurrency; }
			set { if (_amountCurrency != value) { _amountCurrency = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(AmountCurrency))); } }
		 }

		/// <summary>
		/// Distinct from Id above because C# names are case-sensitive; the contract emits both as
		/// separate elements named Id and ID.
		/// </summary>
		string _ID;
		[DataMember(Order=19)]
        public string ID {
		    get { return _ID; }
			set { if (_ID != value) { _ID = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(ID))); } }
		 }

		decimal _taxRate;
		[DataMember(Order=20)]
        public decimal TaxRate {
		    get { return _taxRate; }
			set { if (_taxRate != value) { _taxRate = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(TaxRate))); } }
		 }

		decimal _amountPrice;
		[DataMember(Order=21)]
        public decimal AmountPrice {
		    get { return _amountPrice; }
			set { if (_amountPrice != value) { _amountPrice = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(AmountPrice))); } }
		 }

		string _amountPriceCurrency;
		[DataMember(Order=22)]
        public string AmountPriceCurrency {
		    get { return _amountPriceCurrency; }
			set { if (_amountPriceCurrency != value) { _amountPriceCurrency = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(AmountPriceCurrency))); } }
		 }

		/// <summary>
		/// Unlike Quantity this may be null; lifted != treats null versus any number as a change
		/// and null versus null as none.
		/// </summary>
		decimal? _baseQuantity;
		[DataMember(Order=23)]
        public decimal? BaseQuantity {
		    get { return _baseQuantity; }
			set { if (_baseQuantity != value) { _baseQuantity = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(BaseQuantity))); } }
		 }

		/// <summary>
		/// List&lt;T&gt; compares by reference, so assigning a new list with identical items raises
		/// PropertyChanged, while Add, Remove or Clear on the held list raise nothing; the field
		/// stays null until a list is assigned.
		/// </summary>
		List<AdditionalProperty> _additionalProperties;
		/// <summary>
		/// DataContractSerializer only sorts members by Order, so going from 23 to 25 emits nothing
		/// in between.
		/// </summary>
		[DataMember(Order=25)]
        public List<AdditionalProperty> AdditionalProperties {
		    get { return _additionalProperties; }
			set { if (!object.Equals(_additionalProperties, value)) { _additionalProperties = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(AdditionalProperties))); } }
		 }

		decimal _footAllowanceAmount;
		[DataMember(Order=26)]
        public decimal FootAllowanceAmount {
		    get { return _footAllowanceAmount; }
			set { if (_footAllowanceAmount != value) { _footAllowanceAmount = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(FootAllowanceAmount))); } }
		 }

		string _freeFieldValueTxtInCbcNote;
		[DataMember(Order=27)]
        public string FreeFieldValueTxtInCbcNote {
		    get { return _freeFieldValueTxtInCbcNote; }
			set { if (_freeFieldValueTxtInCbcNote != value) { _freeFieldValueTxtInCbcNote = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(FreeFieldValueTxtInCbcNote))); } }
		 }

		/// <summary>
		/// Targets the event's backing delegate field so subscribers are excluded by serializers
		/// honoring NonSerialized; without a DataMember the contract ignores it anyway.
		/// </summary>
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Protected, so derived classes can raise notifications for their own members through the
		/// same path.
		/// </summary>
		protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
		{
			// Snapshot of the delegate keeps a concurrent unsubscribe from nulling it between the
			// check and the invocation.
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null) handler(this, eventArgs);
		}
	}
}
