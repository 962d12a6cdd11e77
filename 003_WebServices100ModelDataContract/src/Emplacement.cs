/*
 * Data-contract record for an emplacement whose ten properties each wrap a private field. A setter
 * stores a new value and raises PropertyChanged only when that value differs from the current one.
 * Setters pass an args object from PropertyChangedEventArgsCache to NotifyPropertyChanged, which
 * invokes the handler list that the event accessors keep in _propChanged. No call order is needed,
 * because every member starts at its default.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
	/// <summary>
	/// DataContractSerializer writes only the DataMember properties, in their Order values 0 to 9,
	/// under this XML namespace. Changing the namespace or an Order changes the wire format that
	/// both ends must share.
	/// </summary>
	[DataContract(Namespace = "http://www.veldevo.lu/WebServices100")]
	public class Emplacement : INotifyPropertyChanged
	{
		/// <summary>
		/// DebuggerBrowsable Never hides each backing field from the debugger's variable windows,
		/// so only the property shows up there.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _intitule;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _idDepot;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _code;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ZoneEmplacement _zoneEmplacement;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TypeEmplacement _typeEmplacement;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _createur;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime _dateModification;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime _dateCreation;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _utilisateurCreateur;
		/// <summary>
		/// The handler list is not a DataMember, so subscribers never travel with the contract.
		/// NonSerialized also keeps them out of field-based serialization.
		/// </summary>
		[NonSerialized]
		private PropertyChangedEventHandler _propChanged;

		/// <summary>
		/// Initializes a new instance of the <see cref="Emplacement"/> class.
		/// </summary>
		public Emplacement() {}

		/// <summary>
		///Id
		/// </summary>
		[DataMember(Order = 0)]
		public int Id
		{
			get { return _id; }
			set
			{
				// Unchanged values return early, so assigning 5 over 5 raises nothing.
				if (_id == value) return;
				_id = value;
				NotifyPropertyChanged(PropertyChangedEventArgsCache.Id);
			}
		}
		/// <summary>
		///Intitule
		/// </summary>
		[DataMember(Order = 1)]
		public string Intitule
		{
			get { return _intitule; }
			set
			{
				// Static string.Equals is ordinal and null-safe: null over null is skipped, but ""
				// over null counts as a change and notifies.
				if (string.Equals(_intitule, value)) return;
				_intitule = value;
				NotifyPropertyChanged(PropertyChangedEventArgsCache.Intitule);
			}
		}
		/// <summary>
		///IdDepot
		/// </summary>
		[DataMember(Order = 2)]
		public int IdDepot
		{
			get { return _idDepot; }
			set
			{
				if (_idDepot == value) return;
				_idDepot = value;
				NotifyPropertyChanged(PropertyChangedEventArgsCache.IdDepot);
			}
		}
		/// <summary>
		///Code
		/// </summary>
		[DataMember(Order = 3)]
		public string Code
		{
			get { return _code; }
			set
			{
				if (string.Equals(_code, value)) return;
				_code = value;
				NotifyPropertyChanged(PropertyChangedEventArgsCache.Code);
			}
		}
		/// <summary>
		///ZoneEmplacement
		/// </summary>
		[DataMember(Order = 4)]
		public ZoneEmplacement ZoneEmplacement
		{
			get { return _zoneEmplacement; }
			set
			{
				if (_zoneEmplacement == value) return;
				_zoneEmplacement = value;
				NotifyPropertyChanged(PropertyChangedEventArgsCache.ZoneEmplacement);
			}
		}
		/// <summary>
		///TypeEmplacement
		/// </summary>
		[DataMember(Order = 5)]
		public TypeEmplacement TypeEmplacement
		{
			get { return _typeEmplacement; }
			set
			{
				if (_typeEmplacement == value) return;
				_typeEmplacement = value;
				NotifyPropertyChanged(PropertyChangedEventArgsCache.TypeEmplacement);
			}
		}
		/// <summary>
		///Createur
		/// </summary>
		[DataMember(Order = 6)]
		public string Createur
		{
			get { return _createur; }
			set
			{
				if (string.Equals(_createur, value)) return;
				_createur = value;
				NotifyPropertyChanged(PropertyChangedEventArgsCache.Createur);
			}
		}
		/// <summary>
		///DateModification
		/// </summary>
		[DataMember(Order = 7)]
		public System.DateTime DateModification
		{
			get { return _dateModification; }
			set
			{
				// DateTime.Equals compares ticks only, so a value with equal ticks but a different
				// Kind is treated as unchanged and the stored Kind stays.
				if (System.DateTime.Equals(_dateModification, value)) return;
				_dateModification = value;
				NotifyPropertyChanged(PropertyChangedEventArgsCache.DateModification);
			}
		}
		/// <summary>
		///DateCreation
		/// </summary>
		[DataMember(Order = 8)]
		public System.DateTime DateCreation
		{
			get { return _dateCreation; }
			set
			{
				if (System.DateTime.Equals(_dateCreation, value)) return;
				_dateCreation = value;
				NotifyPropertyChanged(PropertyChangedEventArgsCache.DateCreation);
			}
		}
		/// <summary>
		///UtilisateurCreateur
		/// </summary>
		[DataMember(Order = 9)]
		public string UtilisateurCreateur
		{
			get { return _utilisateurCreateur; }
			set
			{
				if (string.Equals(_utilisateurCreateur, value)) return;
				_utilisateurCreateur = value;
				NotifyPropertyChanged(PropertyChangedEventArgsCache.UtilisateurCreateur);
			}
		}
		/// <summary>
		/// Occurs when a property value changes.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged
		{
			// Lock-free add: combine the snapshot with the new handler, then publish it only if
			// _propChanged still holds that snapshot. If another thread swapped the list
			// meanwhile, CompareExchange returns the newer list and the loop retries from it, so
			// no subscription is lost.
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
			// Copying the field to a local first means a concurrent removal between the null check
			// and the call cannot cause a null invocation. Handlers run synchronously on the
			// setter's thread, after the field already holds the new value.
			PropertyChangedEventHandler handler = _propChanged;
			if (handler != null)
				handler(this, eventArgs);
		}
	}
}
