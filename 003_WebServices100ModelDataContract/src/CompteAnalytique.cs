#pragma warning disable 1591

namespace WebServices100.Model.DataContract
{
	using System.Runtime.Serialization;
	using System;
	
	
	/// <summary>
	/// The Namespace argument sets the XML namespace of the serialized contract, so changing it
	/// stops peers that expect the current namespace from matching these elements.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.veldevo.lu/WebServices100")]
	public class CompteAnalytique : object, System.ComponentModel.INotifyPropertyChanged {
		
		/// <summary>
		/// Hiding each backing field from debugger windows leaves one entry per value, shown
		/// through its property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private short idPlanAnalytique;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string section;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string intitule;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private TypeCompte typeCompte;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool estEnSommeil;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string abrege;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string raccourci;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private short nbLignesSaut;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool genererReportANouveau;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private short niveauAnalyse;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int idCollaborateur;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.DateTime dateCreationAffaire;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.DateTime dateAcceptationAffaire;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.DateTime dateDebutAffaire;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.DateTime dateFinAffaire;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal objectifChiffreAffaireVente;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal objectifChiffreAffaireAchat;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private DomaineAffaire domaineAffaire;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private StatutAffaire statutAffaire;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ModeFacturationAffaire modeFacturationAffaire;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ListInfoLibre infosLibres;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string createur;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.DateTime dateModification;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.DateTime dateCreation;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string utilisateurCreateur;
		
		/// <summary>
		/// Subscribers are not data, so this field is kept out of formatter-based serialization; a
		/// freshly deserialized instance starts with no subscribers.
		/// </summary>
		[System.NonSerializedAttribute()]
		private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

		/// <summary>
		/// All fields keep their defaults here: numbers zero, booleans false, strings null and
		/// DateTime fields DateTime.MinValue.
		/// </summary>
		public CompteAnalytique() {
		}
		
		/// <summary>
		/// Values go through the properties, not the fields, so the change checks run, but no
		/// subscriber can be attached yet and nothing is notified; the other properties keep their
		/// defaults.
		/// </summary>
		public CompteAnalytique(short id, string section, string intitule, TypeCompte typeCompte, bool estEnSommeil) {
			// An argument equal to the default, such as id 0, fails the setter's check and leaves
			// the field as it was, which is the same value.
			this.IdPlanAnalytique = id;
			this.Section = section;
			this.Intitule = intitule;
			this.TypeCompte = typeCompte;
			this.EstEnSommeil = estEnSommeil;
		}
		
		/// <summary>
		/// Order fixes the position of each element in the serialized output; members run from 0 to
		/// 19 and then from 96 to 100, so a new member needs an unused number to avoid shifting
		/// existing elements.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Order=0)]
		public short IdPlanAnalytique {
			get {
				return this.idPlanAnalytique;
			}
			set {
				// A short compares by exact value, so assigning 5 over 5 neither stores nor
				// notifies.
				if ((this.idPlanAnalytique.Equals(value) != true)) {
					this.idPlanAnalytique = value;
					// The cached argument object is shared by every notification for this
					// property, so a handler must not expect a new instance on each call.
					this.RaisePropertyChanged(PropertyChangedEventArgsCache.IdPlanAnalytique);
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public string Section {
			get {
				return this.section;
			}
			set {
				// Ordinal comparison is case-sensitive and ignores culture: "abc" over "ABC"
				// counts as a change; null over null does not, but "" over null does.
				if ((string.Equals(this.section, value, System.StringComparison.Ordinal) != true)) {
					this.section = value;
					this.RaisePropertyChanged(PropertyChangedEventArgsCache.Section);
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public string Intitule {
			get {
				return this.intitule;
			}
			set {
				if ((string.Equals(this.intitule, value, System.StringComparison.Ordinal) != true)) {
					this.intitule = value;
					this.RaisePropertyChanged(PropertyChangedEventArgsCache.Intitule);
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		public TypeCompte TypeCompte {
			get {
				return this.typeCompte;
			}
			set {
				// The change test calls Equals on the stored value, so the field's type decides
				// what counts as equal.
				if ((this.typeCompte.Equals(value) != true)) {
					this.typeCompte = value;
					this.RaisePropertyChanged(PropertyChangedEventArgsCache.TypeCompte);
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public bool EstEnSommeil {
			get {
				return this.estEnSommeil;
			}
			set {
				if ((this.estEnSommeil.Equals(value) != true)) {
					this.estEnSommeil = value;
					this.RaisePropertyChanged(PropertyChangedEventArgsCache.EstEnSommeil);
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public string Abrege {
			get {
				return this.abrege;
			}
			set {
				if ((string.Equals(this.abrege, value, System.StringComparison.Ordinal) != true)) {
					this.abrege = value;
					this.RaisePropertyChanged(PropertyChangedEventArgsCache.Abrege);
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		public string Raccourci {
			get {
				return this.raccourci;
			}
			set {
				if ((string.Equals(this.raccourci, value, System.StringComparison.Ordinal) != true)) {
					this.raccourci = value;
					this.RaisePropertyChanged(PropertyChangedEventArgsCache.Raccourci);
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		public short NbLignesSaut {
			get {
				return this.nbLignesSaut;
			}
			set {
				// The value is stored without any range check, so a negative count is accepted
				// like any other short.
				if ((this.nbLignesSaut.Equals(value) != true)) {
					this.nbLignesSaut = value;
					this.RaisePropertyChanged(PropertyChangedEventArgsCache.NbLignesSaut);
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		public bool GenererReportANouveau {
			get {
				return this.genererReportANouveau;
			}
			set {
				if ((this.genererReportANouveau.Equals(value) != true)) {
					this.genererReportANouveau = value;
					this.RaisePropertyChanged(PropertyChangedEventArgsCache.GenererReportANouveau);
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		public short NiveauAnalyse {
			get {
				return this.niveauAnalyse;
			}
			set {
				if ((this.niveauAnalyse.Equals(value) != true)) {
					this.niveauAnalyse = value;
					this.RaisePropertyChanged(PropertyChangedEventArgsCache.NiveauAnalyse);
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		public int IdCollaborateur {
			get {
				return this.idCollaborateur;
			}
			set {
				if ((this.idCollaborateur.Equals(value) != true)) {
					this.idCollaborateur = value;
					this.RaisePropertyChanged(PropertyChangedEventArgsCache.IdCollaborateur);
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=11)]
		public System.DateTime DateCreationAffaire {
			get {
				return this.dateCreationAffaire;
			}
			set {
				// DateTime equality compares only ticks and ignores Kind, so assigning the same
				// instant marked Utc over one marked Local is treated as no change and the old
				// Kind is kept.
				if ((this.dateCreationAffaire.Equals(value) != true)) {
					this.dateCreationAffaire = value;
					this.RaisePropertyChanged(PropertyChangedEventArgsCache.DateCreationAffaire);
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=12)]
		public System.DateTime DateAcceptationAffaire {
			get {
				return this.dateAcceptationAffaire;
			}
			set {
				// The same tick-only comparison applies here, as for every DateTime property in
				// this class.
				if ((this.dateAcceptationAffaire.Equals(value) != true)) {
					this.dateAcceptationAffaire = value;
					this.RaisePropertyChanged(PropertyChangedEventArgsCache.DateAcceptationAffaire);
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=13)]
		public System.DateTime DateDebutAffaire {
			get {
				return this.dateDebutAffaire;
			}
			set {
				if ((this.dateDebutAffaire.Equals(value) != true)) {
					this.dateDebutAffaire = value;
					this.RaisePropertyChanged(PropertyChangedEventArgsCache.DateDebutAffaire);
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=14)]
		public System.DateTime DateFinAffaire {
			get {
				return this.dateFinAffaire;
			}
			set {
				if ((this.dateFinAffaire.Equals(value) != true)) {
					this.dateFinAffaire = value;
					this.RaisePropertyChanged(PropertyChangedEventArgsCache.DateFinAffaire);
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=15)]
		public decimal ObjectifChiffreAffaireVente {
			get {
				return this.objectifChiffreAffaireVente;
			}
			set {
				// Decimal equality ignores scale, so assigning 1.00m over 1.0m counts as equal and
				// the stored value keeps its single decimal place.
				if ((this.objectifChiffreAffaireVente.Equals(value) != true)) {
					this.objectifChiffreAffaireVente = value;
					this.RaisePropertyChanged(PropertyChangedEventArgsCache.ObjectifChiffreAffaireVente);
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=16)]
		public decimal ObjectifChiffreAffaireAchat {
			get {
				return this.objectifChiffreAffaireAchat;
			}
			set {
				if ((this.objectifChiffreAffaireAchat.Equals(value) != true)) {
					this.objectifChiffreAffaireAchat = value;
					this.RaisePropertyChanged(PropertyChangedEventArgsCache.ObjectifChiffreAffaireAchat);
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=17)]
		public DomaineAffaire DomaineAffaire {
			get {
				return this.domaineAffaire;
			}
			set {
				// The change test calls Equals on the stored value, so the field's type decides
				// equality here, as for the other two properties after it.
				if ((this.domaineAffaire.Equals(value) != true)) {
					this.domaineAffaire = value;
					this.RaisePropertyChanged(PropertyChangedEventArgsCache.DomaineAffaire);
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=18)]
		public StatutAffaire StatutAffaire {
			get {
				return this.statutAffaire;
			}
			set {
				if ((this.statutAffaire.Equals(value) != true)) {
					this.statutAffaire = value;
					this.RaisePropertyChanged(PropertyChangedEventArgsCache.StatutAffaire);
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=19)]
		public ModeFacturationAffaire ModeFacturationAffaire {
			get {
				return this.modeFacturationAffaire;
			}
			set {
				if ((this.modeFacturationAffaire.Equals(value) != true)) {
					this.modeFacturationAffaire = value;
					this.RaisePropertyChanged(PropertyChangedEventArgsCache.ModeFacturationAffaire);
				}
			}
		}
		
		/// <summary>
		/// This member and the four after it sit at Order 96 to 100, after the gap that follows
		/// Order 19.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Order=96)]
		public ListInfoLibre InfosLibres {
			get {
				return this.infosLibres;
			}
			set {
				// object.Equals accepts null on either side, is true for the same reference and
				// otherwise defers to the stored instance's Equals; changing the list's contents
				// in place bypasses this setter and raises nothing.
				if ((object.Equals(this.infosLibres, value) != true)) {
					this.infosLibres = value;
					this.RaisePropertyChanged(PropertyChangedEventArgsCache.InfosLibres);
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=97)]
		public string Createur {
			get {
				return this.createur;
			}
			set {
				// The same ordinal test is used for every string property.
				if ((string.Equals(this.createur, value, System.StringComparison.Ordinal) != true)) {
					this.createur = value;
					this.RaisePropertyChanged(PropertyChangedEventArgsCache.Createur);
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=98)]
		public System.DateTime DateModification {
			get {
				return this.dateModification;
			}
			set {
				if ((this.dateModification.Equals(value) != true)) {
					this.dateModification = value;
					this.RaisePropertyChanged(PropertyChangedEventArgsCache.DateModification);
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=99)]
		public System.DateTime DateCreation {
			get {
				return this.dateCreation;
			}
			set {
				if ((this.dateCreation.Equals(value) != true)) {
					this.dateCreation = value;
					this.RaisePropertyChanged(PropertyChangedEventArgsCache.DateCreation);
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=100)]
		public string UtilisateurCreateur {
			get {
				return this.utilisateurCreateur;
			}
			set {
				if ((string.Equals(this.utilisateurCreateur, value, System.StringComparison.Ordinal) != true)) {
					this.utilisateurCreateur = value;
					this.RaisePropertyChanged(PropertyChangedEventArgsCache.UtilisateurCreateur);
				}
			}
		}
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
			// A lock-free retry loop: read the current delegate, build a combined one, and store
			// it only if the field still holds what was read.
			add {
				System.ComponentModel.PropertyChangedEventHandler original;
				System.ComponentModel.PropertyChangedEventHandler current = this.propertyChanged;
				do {
					original = current;
					System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(original, value)));
					// CompareExchange returns the value it found; if another thread changed the
					// field meanwhile, that value differs from original and the loop retries with
					// it, so no concurrent add or remove is lost.
					current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
				}
				while ((object.ReferenceEquals(current, original) != true));
			}
			// The same loop as add, built on Delegate.Remove, which takes out the last occurrence
			// of the handler, leaves the list unchanged if it is absent and yields null once the
			// last handler is gone.
			remove {
				System.ComponentModel.PropertyChangedEventHandler original;
				System.ComponentModel.PropertyChangedEventHandler current = this.propertyChanged;
				do {
					original = current;
					System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(original, value)));
					current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
				}
				while ((object.ReferenceEquals(current, original) != true));
			}
		}
		
		/// <summary>
		/// Handlers run synchronously on the setter's thread, after the field has been assigned, so
		/// an exception from a handler reaches the caller with the new value already stored.
		/// </summary>
		protected void RaisePropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventArgs) {
			// Copying the field into a local first means a concurrent remove that sets the field
			// to null between the check and the call cannot cause a null dereference; handlers
			// removed after this read may still be called once.
			System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
			if ((handler != null)) {
				handler(this, eventArgs);
			}
		}
	}
}
#pragma warning restore 1591
