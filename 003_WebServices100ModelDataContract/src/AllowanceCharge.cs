/*
 * Holds one allowance or charge as a data contract whose members serialize in DataMember Order 00
 * through 08. Each setter compares the incoming value with its backing field. Only when they
 * differ does it store the value and raise PropertyChanged through OnPropertyChanged, so
 * re-assigning an equal value leaves the field as it is and notifies nobody.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
  
	[DataContract(Namespace = "http://www.datacontracts.example/WebServices100")]
	public class AllowanceCharge : INotifyPropertyChanged
	{
		bool _ChargeIndicator;
		[DataMember(Order=00)]
        public bool ChargeIndicator {
		    get { return _ChargeIndicator; }
			set { if (_ChargeIndicator != value) { _ChargeIndicator = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(ChargeIndicator))); } }
		 }

		string _AllowanceChargeReasonCode;
		[DataMember(Order=01)]
        public string AllowanceChargeReasonCode {
		    get { return _AllowanceChargeReasonCode; }
			set { if (_AllowanceChargeReasonCode != value) { _AllowanceChargeReasonCode = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(AllowanceChargeReasonCode))); } }
		 }

		string _AllowanceChargeReason;
		[DataMember(Order=02)]
        public string AllowanceChargeReason {
		    get { return _AllowanceChargeReason; }
			set { if (_AllowanceChargeReason != value) { _AllowanceChargeReason = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(AllowanceChargeReason))); } }
		 }

		decimal? _MultiplierFactorNumeric;
		[DataMember(Order=03)]
        public decimal? MultiplierFactorNumeric {
		    get { return _MultiplierFactorNumeric; }
			set { if (_MultiplierFactorNumeric != value) { _MultiplierFactorNumeric = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(MultiplierFactorNumeric))); } }
		 }

		decimal _Amount;
		[DataMember(Order=04)]
        public decimal Amount {
		    get { return _Amount; }
			// Decimal equality ignores scale: with 1.0 stored, assigning 1.00 compares equal, so
			// 1.0 is kept and no event fires.
			set { if (_Amount != value) { _Amount = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Amount))); } }
		 }

		string _CodeDeviseIsoAmount;
		[DataMember(Order=05)]
        public string CodeDeviseIsoAmount {
		    get { return _CodeDeviseIsoAmount; }
			set { if (_CodeDeviseIsoAmount != value) { _CodeDeviseIsoAmount = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(CodeDeviseIsoAmount))); } }
		 }

		decimal? _BaseAmount;
		[DataMember(Order=06)]
        public decimal? BaseAmount {
		    get { return _BaseAmount; }
			// Lifted != counts null to 5 as a change but null to null as none, so clearing an
			// already empty BaseAmount raises nothing.
			set { if (_BaseAmount != value) { _BaseAmount = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(BaseAmount))); } }
		 }

		string _CodeDeviseIsoBaseAmount;
		[DataMember(Order=07)]
        public string CodeDeviseIsoBaseAmount {
		    get { return _CodeDeviseIsoBaseAmount; }
			set { if (_CodeDeviseIsoBaseAmount != value) { _CodeDeviseIsoBaseAmount = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(CodeDeviseIsoBaseAmount))); } }
		 }

		TaxCategory _TaxCategory;
		[DataMember(Order=08)]
        public TaxCategory TaxCategory {
		    get { return _TaxCategory; }
			// object.Equals handles null on either side and otherwise calls TaxCategory's Equals,
			// so whether an equal but distinct instance replaces the stored one depends on that
			// type.
			set { if (!object.Equals(_TaxCategory, value)) { _TaxCategory = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(TaxCategory))); } }
		 }

		/// <summary>
		/// Keeps subscribers out of serializers that honor NonSerialized; the data contract skips
		/// the event anyway, as it has no DataMember.
		/// </summary>
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
		{
			// The local copy stops a concurrent unsubscribe from nulling the delegate between the
			// check and the call.
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null) handler(this, eventArgs);
		}
	}
}
