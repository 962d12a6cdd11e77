/*
 * Data-contract record for a packaging entry. It carries an identifier, label, quantity, audit
 * fields and an EDI code, and reports each real change through PropertyChanged. Each setter
 * filters out unchanged values, then hands an args object from PropertyChangedEventArgsCache to
 * NotifyPropertyChanged. That method calls the handler list that the lock-free event accessors
 * maintain in _propChanged. CodeEDI differs from the rest only in that its setter is internal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
	/// <summary>
	/// Members serialize in Order 0 to 7 under this namespace. New members need a higher Order so
	/// that existing readers keep their positions.
	/// </summary>
	[DataContract(Namespace = "http://www.veldevo.lu/WebServices100")]
	public class EnumereConditionnement : INotifyPropertyChanged
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _idConditionnement;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _intitule;
		/// <summary>
		/// Stored as decimal, so quantities keep exact base-10 values and their scale.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _quantite;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _createur;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime _dateModification;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime _dateCreation;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _utilisateurCreateur;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _codeEDI;
		/// <summary>
		/// Not a DataMember, so deserialized instances start with no subscribers.
		/// </summary>
		[NonSerialized]
		private PropertyChangedEventHandler _propChanged;

		/// <summary>
		/// Initializes a new instance of the <see cref="EnumereConditionnement"/> class.
		/// </summary>
		public EnumereConditionnement() {}

		/// <summary>
		///IdConditionnement
		/// </summary>
		[DataMember(Order = 0)]
		public short IdConditionnement
		{
			get { return _idConditionnement; }
			set
			{
				if (_idConditionnement == value) return;
				_idConditionnement = value;
				NotifyPropertyChanged(PropertyChangedEventArgsCache.IdConditionnement);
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
				if (string.Equals(_intitule, value)) return;
				_intitule = value;
				NotifyPropertyChanged(PropertyChangedEventArgsCache.Intitule);
			}
		}
		/// <summary>
		///Quantite
		/// </summary>
		[DataMember(Order = 2)]
		public decimal Quantite
		{
			get { return _quantite; }
			set
			{
				// Decimal.Equals compares numeric value, not scale. Setting 2.50m over 2.5m is
				// skipped, and the stored 2.5m keeps its original scale.
				if (System.Decimal.Equals(_quantite, value)) return;
				_quantite = value;
				NotifyPropertyChanged(PropertyChangedEventArgsCache.Quantite);
			}
		}
		/// <summary>
		///Createur
		/// </summary>
		[DataMember(Order = 3)]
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
		[DataMember(Order = 4)]
		public System.DateTime DateModification
		{
			get { return _dateModification; }
			set
			{
				// DateTime.Equals compares ticks and ignores Kind. A UTC value equal in ticks to
				// the stored local value raises nothing and is not stored.
				if (System.DateTime.Equals(_dateModification, value)) return;
				_dateModification = value;
				NotifyPropertyChanged(PropertyChangedEventArgsCache.DateModification);
			}
		}
		/// <summary>
		///DateCreation
		/// </summary>
		[DataMember(Order = 5)]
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
		[DataMember(Order = 6)]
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
        ///CodeEDI
        /// </summary>
        [DataMember(Order = 7)]
        public string CodeEDI
        {
            get { return _codeEDI; }
            // Only code in the same assembly can assign this property; other callers can only read
            // it. The guard and notification work as for the other properties.
            internal set
            {
                if (string.Equals(_codeEDI, value)) return;
                _codeEDI = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.CodeEDI);
            }
        }
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
		{
			// Combine builds a new delegate rather than changing the old one, which is why
			// swapping the field with CompareExchange is enough to publish it. The loop repeats
			// until no other thread changed _propChanged between the read and the swap.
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
					// Delegate.Remove takes off the last matching occurrence. An absent handler
					// leaves the list as it was, and removing the only handler leaves null, which
					// NotifyPropertyChanged treats as no subscribers.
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
			// The local snapshot stays fixed even if subscribers change during the call, so
			// handlers added mid-notification are first called on the next change.
			PropertyChangedEventHandler handler = _propChanged;
			if (handler != null)
				handler(this, eventArgs);
		}
	}
}
