/*
 * Data-contract record for a family. It carries a code, a label, a TypeFamille value and audit
 * fields, and raises PropertyChanged for each property whose value actually changes. The setters
 * compare, assign, then notify with an args object from PropertyChangedEventArgsCache. The event
 * accessors maintain the handler list in _propChanged with compare-and-swap loops, and
 * NotifyPropertyChanged reads that list once per change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
	/// <summary>
	/// Only the seven DataMember properties go on the wire, in Order 0 to 6, under this namespace.
	/// </summary>
	[DataContract(Namespace = "http://www.veldevo.lu/WebServices100")]
	public class Famille : INotifyPropertyChanged
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _codeFamille;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _intitule;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TypeFamille _typeFamille;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _createur;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime _dateModification;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime _dateCreation;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _utilisateurCreateur;
		/// <summary>
		/// Not serialized, so listeners registered before serialization are not restored
		/// afterwards.
		/// </summary>
		[NonSerialized]
		private PropertyChangedEventHandler _propChanged;

		/// <summary>
		/// Initializes a new instance of the <see cref="Famille"/> class.
		/// </summary>
		public Famille() {}

		/// <summary>
		///CodeFamille
		/// </summary>
		[DataMember(Order = 0)]
		public string CodeFamille
		{
			get { return _codeFamille; }
			set
			{
				// Ordinal comparison, so "ab" over "AB" counts as a change and notifies.
				if (string.Equals(_codeFamille, value)) return;
				_codeFamille = value;
				NotifyPropertyChanged(PropertyChangedEventArgsCache.CodeFamille);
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
		///TypeFamille
		/// </summary>
		[DataMember(Order = 2)]
		public TypeFamille TypeFamille
		{
			get { return _typeFamille; }
			set
			{
				// The == of TypeFamille decides what counts as unchanged here.
				if (_typeFamille == value) return;
				_typeFamille = value;
				NotifyPropertyChanged(PropertyChangedEventArgsCache.TypeFamille);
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
				// The notification comes after the assignment, so a handler reading Createur sees
				// the new value.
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
		/// Occurs when a property value changes.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged
		{
			// Retry loop: if another thread replaced _propChanged after the snapshot was read,
			// CompareExchange fails and returns that newer list, and the combine is redone on it.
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
					// Removing an unknown handler yields the same list. The swap still succeeds
					// and nothing changes.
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
			// Reading the field once keeps the null check and the call on the same list, even
			// while other threads subscribe or unsubscribe.
			PropertyChangedEventHandler handler = _propChanged;
			if (handler != null)
				handler(this, eventArgs);
		}
	}
}
