/*
 * Holds one payment line of a commercial document as a data contract that DataContractSerializer
 * can write and read, while also telling bound views about edits. The line covers the document's
 * domain and type, payment type, amounts, dates, payment flags and audit fields. Each property
 * reads and writes its own private field. Each setter returns early when the new value equals the
 * stored one; otherwise it stores the value and raises PropertyChanged through OnPropertyChanged,
 * passing the matching entry from PropertyChangedEventArgsCache. No property reads or changes
 * another, so they can be set in any order.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
	
	
	/// <summary>
	/// The DataContract namespace becomes part of the serialized element names, so changing it
	/// breaks exchange with peers that use the current one.
	/// </summary>
	[DataContract(Namespace = "http://www.veldevo.lu/WebServices100")]
	public class ConditionReglementDocument : INotifyPropertyChanged
	{
		/// <summary>
		/// These fields are hidden from the debugger's variables view, so only the public
		/// properties show there. Each field keeps its type's default (null, 0, false or
		/// DateTime.MinValue) until a setter or the deserializer assigns it.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DomaineDocument _domaineDocument;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private TypeDocument _typeDocument;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private TypeReglement _typeReglement;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _numeroDocument;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.DateTime _datePaiement;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _libelle;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _pourcent;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _montant;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _montantDevise;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _equilibre;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _numeroEcriture;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _regle;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private short _idReglement;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _numeroCaisse;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private TypeDocument _typeDocumentOrigine;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _createur;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.DateTime _dateModification;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.DateTime _dateCreation;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _adressePaiement;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _numeroDocumentAcompte;

		/// <summary>
		/// Domaine des documents
		/// </summary>
		[DataMember(Order=0)]
		public DomaineDocument DomaineDocument 
		{ 
			get { return _domaineDocument; } 
			set 
			{ 
				// The early return stops a repeated assignment from raising PropertyChanged, so
				// handlers fire only when the value really changes.
				if(_domaineDocument == value) return;
				_domaineDocument = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.DomaineDocument);
			} 
		}
		/// <summary>
		/// Type de document
		/// </summary>
		[DataMember(Order=1)]
		public TypeDocument TypeDocument 
		{ 
			get { return _typeDocument; } 
			set 
			{ 
				if(_typeDocument == value) return;
				_typeDocument = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.TypeDocument);
			} 
		}
		/// <summary>
		/// Type de règlement
		/// </summary>
		[DataMember(Order=2)]
		public TypeReglement TypeReglement 
		{ 
			get { return _typeReglement; } 
			set 
			{ 
				if(_typeReglement == value) return;
				_typeReglement = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.TypeReglement);
			} 
		}
		/// <summary>
		/// Numéro du document
		/// </summary>
		[DataMember(Order=3)]
		public string NumeroDocument 
		{ 
			get { return _numeroDocument; } 
			set 
			{ 
				// The static string.Equals compares ordinally and accepts null on either side:
				// null against null counts as equal, but replacing null with "" stores "" and
				// raises the event.
				if (string.Equals(_numeroDocument, value)) return;
				_numeroDocument = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.NumeroDocument);
			} 
		}
		/// <summary>
		/// Date de règlement
		/// </summary>
		[DataMember(Order=4)]
		public System.DateTime DatePaiement 
		{ 
			get { return _datePaiement; } 
			set 
			{ 
				// DateTime equality compares ticks only, so a value with the same ticks but a
				// different Kind returns here and the stored Kind is kept.
				if(_datePaiement == value) return;
				_datePaiement = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.DatePaiement);
			} 
		}
		/// <summary>
		/// Libellé du réglement
		/// </summary>
		[DataMember(Order=5)]
		public string Libelle 
		{ 
			get { return _libelle; } 
			set 
			{ 
				if (string.Equals(_libelle, value)) return;
				_libelle = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.Libelle);
			} 
		}
		/// <summary>
		/// Order 6 fixes this member's place in the serialized output. The Order values in this
		/// class run 0 to 19 without gaps, and renumbering them changes the element order that
		/// peers expect.
		/// </summary>
		[DataMember(Order=6)]
		public decimal Pourcent 
		{ 
			get { return _pourcent; } 
			set 
			{ 
				// Any decimal is stored here; the setter checks only equality with the current
				// value.
				if(_pourcent == value) return;
				_pourcent = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.Pourcent);
			} 
		}
		/// <summary>
		/// Montant du règlement
		/// </summary>
		[DataMember(Order=7)]
		public decimal Montant 
		{ 
			get { return _montant; } 
			set 
			{ 
				// Decimal equality ignores scale: with 1.0 stored, assigning 1.00 returns here, so
				// the field keeps one decimal place and no event is raised.
				if(_montant == value) return;
				_montant = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.Montant);
			} 
		}
		/// <summary>
		/// Montant du règlement en devise
		/// </summary>
		[DataMember(Order=8)]
		public decimal MontantDevise 
		{ 
			get { return _montantDevise; } 
			set 
			{ 
				// Montant and MontantDevise are separate fields, so setting one neither recomputes
				// nor notifies the other.
				if(_montantDevise == value) return;
				_montantDevise = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.MontantDevise);
			} 
		}
		/// <summary>
		/// Equilibre du règlement
		/// </summary>
		[DataMember(Order=9)]
		public bool Equilibre 
		{ 
			get { return _equilibre; } 
			set 
			{ 
				if(_equilibre == value) return;
				_equilibre = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.Equilibre);
			} 
		}
		/// <summary>
		/// Numéro d'écriture
		/// </summary>
		[DataMember(Order=10)]
		public int NumeroEcriture 
		{ 
			get { return _numeroEcriture; } 
			set 
			{ 
				if(_numeroEcriture == value) return;
				_numeroEcriture = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.NumeroEcriture);
			} 
		}
		/// <summary>
		/// Déjà réglé ?
		/// </summary>
		[DataMember(Order=11)]
		public bool Regle 
		{ 
			get { return _regle; } 
			set 
			{ 
				if(_regle == value) return;
				_regle = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.Regle);
			} 
		}
		/// <summary>
		/// Identifiant de la règle
		/// requis pour l'écriture
		/// </summary>
		[DataMember(Order=12)]
		public short IdReglement 
		{ 
			get { return _idReglement; } 
			set 
			{ 
				// Only the equality check runs here, and nothing in this class links IdReglement
				// to TypeReglement.
				if(_idReglement == value) return;
				_idReglement = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.IdReglement);
			} 
		}
		/// <summary>
		/// Numéro de caisse
		/// </summary>
		[DataMember(Order=13)]
		public int NumeroCaisse 
		{ 
			get { return _numeroCaisse; } 
			set 
			{ 
				if(_numeroCaisse == value) return;
				_numeroCaisse = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.NumeroCaisse);
			} 
		}
		/// <summary>
		/// Type de document origine du règlement
		/// </summary>
		[DataMember(Order=14)]
		public TypeDocument TypeDocumentOrigine 
		{ 
			get { return _typeDocumentOrigine; } 
			set 
			{ 
				if(_typeDocumentOrigine == value) return;
				_typeDocumentOrigine = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.TypeDocumentOrigine);
			} 
		}
		/// <summary>
		/// Nom de l’utilisateur qui a créé l’enregistrement. Le nom est tronqué au 8 premiers caractères. Information provenant du champ info100.P599
		/// </summary>
		[DataMember(Order=15)]
		public string Createur 
		{ 
			get { return _createur; } 
			set 
			{ 
				// The setter stores the string as given and applies no length limit.
				if (string.Equals(_createur, value)) return;
				_createur = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.Createur);
			} 
		}
		/// <summary>
		/// Date de la dernière modification. Information provenant du champ info100.P600.
		/// </summary>
		[DataMember(Order=16)]
		public System.DateTime DateModification 
		{ 
			get { return _dateModification; } 
			set 
			{ 
				if(_dateModification == value) return;
				_dateModification = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.DateModification);
			} 
		}
		/// <summary>
		/// Date de création. Information provenant du champ info100.P598.
		/// </summary>
		[DataMember(Order=17)]
		public System.DateTime DateCreation 
		{ 
			get { return _dateCreation; } 
			set 
			{ 
				// DateCreation and DateModification are not touched by the other setters; they
				// change only when assigned directly.
				if(_dateCreation == value) return;
				_dateCreation = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.DateCreation);
			} 
		}
		/// <summary>
		/// Adresse de paiement
		/// </summary>
		[DataMember(Order=18)]
		public string AdressePaiement 
		{ 
			get { return _adressePaiement; } 
			set 
			{ 
				if (string.Equals(_adressePaiement, value)) return;
				_adressePaiement = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.AdressePaiement);
			} 
		}
		/// <summary>
		/// Numéro de document d'acompte.
		/// </summary>
		[DataMember(Order=19)]
		public string NumeroDocumentAcompte 
		{ 
			get { return _numeroDocumentAcompte; } 
			set 
			{ 
				if (string.Equals(_numeroDocumentAcompte, value)) return;
				_numeroDocumentAcompte = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.NumeroDocumentAcompte);
			} 
		}

		/// <summary>
		/// The field: target puts NonSerialized on the compiler-generated delegate field behind the
		/// event, which keeps subscribers out of formatter-based serialization. The event has no
		/// DataMember, so the data contract leaves it out as well.
		/// </summary>
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// It is protected so that a subclass can raise the event with its own arguments.
		/// </summary>
		protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
		{
			// Copying the delegate to a local first means that a handler removed on another thread
			// between the null check and the call cannot cause a NullReferenceException.
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null) handler(this, eventArgs);
		}
	}
}
