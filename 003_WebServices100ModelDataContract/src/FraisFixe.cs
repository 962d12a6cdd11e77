/*
 * Data-contract record for a fixed charge. It has a label and three pairs, each a decimal value
 * with a TypeFrais beside it, serialized in alternating order. Each setter skips unchanged values,
 * stores the new one and notifies through NotifyPropertyChanged with an args object from
 * PropertyChangedEventArgsCache. Subscribers are kept in _propChanged by lock-free add and remove
 * accessors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
	/// <summary>
	/// Order 0 is the label, then value and type alternate: Valeur1 at 1, Type1 at 2, up to Type3
	/// at 6.
	/// </summary>
	[DataContract(Namespace = "http://www.veldevo.lu/WebServices100")]
	public class FraisFixe : INotifyPropertyChanged
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _intitule;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _valeur1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TypeFrais _type1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _valeur2;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TypeFrais _type2;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _valeur3;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TypeFrais _type3;
		/// <summary>
		/// Excluded from serialization; only DataMember properties form the contract.
		/// </summary>
		[NonSerialized]
		private PropertyChangedEventHandler _propChanged;

		/// <summary>
		/// Initializes a new instance of the <see cref="FraisFixe"/> class.
		/// </summary>
		public FraisFixe() {}

		/// <summary>
		///Intitule
		/// </summary>
		[DataMember(Order = 0)]
		public string Intitule
		{
			get { return _intitule; }
			set
			{
				if (string.Equals(_intitule, value)) return;
				_intitule = value;
				NotifyPropertyChanged(PropertyChangedEventArgsCache.Intitule);
			}
		}
		/// <summary>
		///Valeur1
		/// </summary>
		[DataMember(Order = 1)]
		public decimal Valeur1
		{
			get { return _valeur1; }
			set
			{
				// Decimal equality ignores scale, so 10m over 10.00m is skipped and raises
				// nothing.
				if (System.Decimal.Equals(_valeur1, value)) return;
				_valeur1 = value;
				NotifyPropertyChanged(PropertyChangedEventArgsCache.Valeur1);
			}
		}
		/// <summary>
		///Type1
		/// </summary>
		[DataMember(Order = 2)]
		public TypeFrais Type1
		{
			get { return _type1; }
			set
			{
				// The == of TypeFrais decides sameness. Setting the same value twice notifies
				// once.
				if (_type1 == value) return;
				_type1 = value;
				NotifyPropertyChanged(PropertyChangedEventArgsCache.Type1);
			}
		}
		/// <summary>
		///Valeur2
		/// </summary>
		[DataMember(Order = 3)]
		public decimal Valeur2
		{
			get { return _valeur2; }
			set
			{
				if (System.Decimal.Equals(_valeur2, value)) return;
				_valeur2 = value;
				NotifyPropertyChanged(PropertyChangedEventArgsCache.Valeur2);
			}
		}
		/// <summary>
		///Type2
		/// </summary>
		[DataMember(Order = 4)]
		public TypeFrais Type2
		{
			get { return _type2; }
			set
			{
				if (_type2 == value) return;
				_type2 = value;
				NotifyPropertyChanged(PropertyChangedEventArgsCache.Type2);
			}
		}
		/// <summary>
		///Valeur3
		/// </summary>
		[DataMember(Order = 5)]
		public decimal Valeur3
		{
			get { return _valeur3; }
			set
			{
				if (System.Decimal.Equals(_valeur3, value)) return;
				_valeur3 = value;
				NotifyPropertyChanged(PropertyChangedEventArgsCache.Valeur3);
			}
		}
		/// <summary>
		///Type3
		/// </summary>
		[DataMember(Order = 6)]
		public TypeFrais Type3
		{
			get { return _type3; }
			set
			{
				if (_type3 == value) return;
				_type3 = value;
				NotifyPropertyChanged(PropertyChangedEventArgsCache.Type3);
			}
		}
		/// <summary>
		/// Occurs when a property value changes.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged
		{
			// Compare-and-swap add: the new combined list is published only if _propChanged still
			// holds the list it was built from, so two threads subscribing at once both end up in
			// it.
			add { PropertyChangedEventHandler currentHandler = _propChanged, originalHandler;
				do
				{
					originalHandler = currentHandler;
					PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler) System.Delegate.Combine(originalHandler, value);
					currentHandler = System.Threading.Interlocked.CompareExchange(ref _propChanged, newHandler, originalHandler);
				} while ((object) currentHandler != (object) originalHandler);
		 }
			remove { PropertyChangedEventHandler currentHandler = _propChanged, originalHandler;
				do
				{
					originalHandler = currentHandler;
					// Delegate.Remove drops the last matching occurrence. When the only handler
					// goes, the field becomes null.
					PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler) System.Delegate.Remove(originalHandler, value);
					currentHandler = System.Threading.Interlocked.CompareExchange(ref _propChanged, newHandler, originalHandler);
				} while ((object) currentHandler != (object) originalHandler);
		 }
		}
		
		/// <summary>
		/// Notifies the property changed.
		/// </summary>
		/// <param name="eventArgs">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		protected void NotifyPropertyChanged(PropertyChangedEventArgs eventArgs)
		{
			// Invoked synchronously on the setter's thread. An exception thrown by a handler
			// reaches the caller of the setter after the new value is already stored.
			PropertyChangedEventHandler handler = _propChanged;
			if (handler != null)
				handler(this, eventArgs);
		}
	}
}
