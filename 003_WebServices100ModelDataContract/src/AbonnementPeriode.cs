/*
 * Carries one subscription period across the service boundary and tells bound listeners when one
 * of its values changes. Each property setter compares the incoming value with its backing field.
 * It stores the value and calls OnPropertyChanged with a prebuilt event-args object from
 * PropertyChangedEventArgsCache only when the two differ, so assigning the same value twice raises
 * nothing. The DataMember Order values 0 to 9 fix the element order used when the contract is
 * serialized.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Diagnostics;
namespace WebServices100.Model.DataContract {
	//### AbonnementPeriode ###
	///<Summary>Abonnement avec gestion de la périodicité</Summary>
	[DataContract(Namespace = "http://www.vendor.example/WebServices100")]
	public class AbonnementPeriode : INotifyPropertyChanged {
		#region Champs
		/// <summary>
		/// The backing fields are hidden from the debugger, so debugger views show only the
		/// properties that wrap them.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Int32 _IdAbonnement;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime _DateDebut;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime _DateFin;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime _DateGeneration;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime _DateLivraison;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private AbonnementEtatPeriodicite _AbonnementEtatPeriodicite;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private String _Createur;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime _DateModification;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime _DateCreation;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private String _UtilisateurCreateur;
		#endregion
		#region Propriétés
		/// <summary>
		/// Plain integer comparison: setting 0 on a fresh instance, whose field is already 0,
		/// raises no event.
		/// </summary>
		[DataMember(Order = 0)]
		public Int32 IdAbonnement {
			get { return this._IdAbonnement; }
			set {
				if (_IdAbonnement != value) {
					this._IdAbonnement = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.IdAbonnement);
				}
			}
		}
		[DataMember(Order = 1)]
		public DateTime DateDebut {
			get { return this._DateDebut; }
			set {
				// DateTime.Equals compares ticks only and ignores Kind. A value with the same
				// ticks but a different Kind is therefore neither stored nor reported, so the old
				// Kind stays.
				if (DateTime.Equals(_DateDebut, value) == false) {
					this._DateDebut = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.DateDebut);
				}
			}
		}
		[DataMember(Order = 2)]
		public DateTime DateFin {
			get { return this._DateFin; }
			set {
				if (DateTime.Equals(_DateFin, value) == false) {
					this._DateFin = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.DateFin);
				}
			}
		}
		[DataMember(Order = 3)]
		public DateTime DateGeneration {
			get { return this._DateGeneration; }
			set {
				if (DateTime.Equals(_DateGeneration, value) == false) {
					this._DateGeneration = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.DateGeneration);
				}
			}
		}
		[DataMember(Order = 4)]
		public DateTime DateLivraison {
			get { return this._DateLivraison; }
			set {
				if (DateTime.Equals(_DateLivraison, value) == false) {
					this._DateLivraison = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.DateLivraison);
				}
			}
		}
		[DataMember(Order = 5)]
		public AbonnementEtatPeriodicite AbonnementEtatPeriodicite {
			get { return this._AbonnementEtatPeriodicite; }
			set {
				// Enum values compare by their underlying number, so an undefined numeric value
				// that differs from the current one is still stored and reported.
				if (_AbonnementEtatPeriodicite != value) {
					this._AbonnementEtatPeriodicite = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.AbonnementEtatPeriodicite);
				}
			}
		}
		[DataMember(Order = 6)]
		public String Createur {
			get { return this._Createur; }
			set {
				// The ordinal comparison is case-sensitive. Changing "a" to "A" raises the event.
				// Null to null does not, but null to an empty string does.
				if (string.Equals(_Createur, value, StringComparison.Ordinal) == false) {
					this._Createur = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.Createur);
				}
			}
		}
		[DataMember(Order = 7)]
		public DateTime DateModification {
			get { return this._DateModification; }
			set {
				if (DateTime.Equals(_DateModification, value) == false) {
					this._DateModification = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.DateModification);
				}
			}
		}
		[DataMember(Order = 8)]
		public DateTime DateCreation {
			get { return this._DateCreation; }
			set {
				if (DateTime.Equals(_DateCreation, value) == false) {
					this._DateCreation = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.DateCreation);
				}
			}
		}
		[DataMember(Order = 9)]
		public String UtilisateurCreateur {
			get { return this._UtilisateurCreateur; }
			set {
				if (string.Equals(_UtilisateurCreateur, value, StringComparison.Ordinal) == false) {
					this._UtilisateurCreateur = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.UtilisateurCreateur);
				}
			}
		}
		#endregion
		#region INotifyPropertyChanged
		/// <summary>
		/// The attribute targets the compiler-generated delegate field, keeping subscribed handlers
		/// out of any serializer that honours NonSerialized.
		/// </summary>
		[field: NonSerialized] public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Copying the delegate to a local before the null check means a handler removed on another
		/// thread between the check and the call cannot cause a null reference.
		/// </summary>
		protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs) {PropertyChangedEventHandler handler = this.PropertyChanged; if (handler != null) handler(this, eventArgs);}
		#endregion
	}
}
