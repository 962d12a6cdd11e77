using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
	/// <summary>
	/// Références et conditionnements des articles
	/// </summary>
	
	[DataContract(Namespace = "http://www.veldevo.lu/WebServices100")]
	public class ConditionnementArticle : INotifyPropertyChanged
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _referenceArticle;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _id;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _intitule;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _quantite;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _reference;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _codeBarres;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _estPrincipal;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _codeEDI;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _createur;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.DateTime _dateModification;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.DateTime _dateCreation;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _utilisateurCreateur;

		/// <summary>
		/// Reférence de l'article ciblé. <br/>
		/// </summary>
		[DataMember(Order=0)]
		public string ReferenceArticle 
		{ 
			get { return _referenceArticle; } 
			set 
			{ 
				// The comparison is ordinal and case-sensitive, so changing only the case of the
				// reference counts as a change and raises a notification.
				if (string.Equals(_referenceArticle, value)) return;
				_referenceArticle = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.ReferenceArticle);
			} 
		}
		/// <summary>
		/// Identifiant du conditionnement
		/// </summary>
		[DataMember(Order=1)]
		public int Id 
		{ 
			// Unlike the Id of the other packaging record, which is short, this identifier is an
			// int.
			get { return _id; } 
			set 
			{ 
				if(_id == value) return;
				_id = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.Id);
			} 
		}
		/// <summary>
		/// Libellé du conditionnement
		/// </summary>
		[DataMember(Order=2)]
		public string Intitule 
		{ 
			get { return _intitule; } 
			set 
			{ 
				if (string.Equals(_intitule, value)) return;
				_intitule = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.Intitule);
			} 
		}
		/// <summary>
		/// Quantité du conditionnement (ou multiple)
		/// </summary>
		[DataMember(Order=3)]
		public decimal Quantite 
		{ 
			get { return _quantite; } 
			set 
			{ 
				// Decimal equality ignores trailing zeros, so 1.0 and 1.00 count as equal and
				// setting one over the other raises nothing.
				if(_quantite == value) return;
				_quantite = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.Quantite);
			} 
		}
		/// <summary>
		/// Code du conditionnement
		/// </summary>
		[DataMember(Order=4)]
		public string Reference 
		{ 
			get { return _reference; } 
			set 
			{ 
				if (string.Equals(_reference, value)) return;
				_reference = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.Reference);
			} 
		}
		/// <summary>
		/// Code barres du conditionnement
		/// </summary>
		[DataMember(Order=5)]
		public string CodeBarres 
		{ 
			get { return _codeBarres; } 
			set 
			{ 
				if (string.Equals(_codeBarres, value)) return;
				_codeBarres = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.CodeBarres);
			} 
		}
		/// <summary>
		/// Elément Principal ou pas 
		/// </summary>
		[DataMember(Order=6)]
		public bool EstPrincipal 
		{ 
			get { return _estPrincipal; } 
			set 
			{ 
				// No rule is enforced here about how many packagings of one article may be marked
				// principal.
				if(_estPrincipal == value) return;
				_estPrincipal = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.EstPrincipal);
			} 
		}
		/// <summary>
		/// Code EDI du conditionnement
		/// </summary>
		[DataMember(Order=7)]
		public string CodeEDI 
		{ 
			get { return _codeEDI; } 
			set 
			{ 
				if (string.Equals(_codeEDI, value)) return;
				_codeEDI = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.CodeEDI);
			} 
		}
		/// <summary>
		/// Nom de l’utilisateur qui a créé l’enregistrement. Le nom est tronqué au 8 premiers caractères. Information provenant du champ info100.P599
		/// </summary>
		[DataMember(Order=8)]
		public string Createur 
		{ 
			get { return _createur; } 
			set 
			{ 
				// The eight-character limit in the summary is not applied by this setter; a longer
				// name is stored as given.
				if (string.Equals(_createur, value)) return;
				_createur = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.Createur);
			} 
		}
		/// <summary>
		/// Date de la dernière modification. Information provenant du champ info100.P600.
		/// </summary>
		[DataMember(Order=9)]
		public System.DateTime DateModification 
		{ 
			get { return _dateModification; } 
			set 
			{ 
				// DateTime equality compares ticks only and ignores Kind, so the same ticks in
				// local and UTC time are treated as unchanged.
				if(_dateModification == value) return;
				_dateModification = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.DateModification);
			} 
		}
		/// <summary>
		/// Date de création. Information provenant du champ info100.P598.
		/// </summary>
		[DataMember(Order=10)]
		public System.DateTime DateCreation 
		{ 
			get { return _dateCreation; } 
			set 
			{ 
				if(_dateCreation == value) return;
				_dateCreation = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.DateCreation);
			} 
		}
		/// <summary>
		/// Utilisateur où la fiche a été créé
		/// </summary>
		[DataMember(Order=11)]
		public string UtilisateurCreateur 
		{ 
			get { return _utilisateurCreateur; } 
			set 
			{ 
				if (string.Equals(_utilisateurCreateur, value)) return;
				_utilisateurCreateur = value;
				OnPropertyChanged(PropertyChangedEventArgsCache.UtilisateurCreateur);
			} 
		}

		/// <summary>
		/// Only the delegate field is excluded from serialization; every DataMember property is
		/// still serialized.
		/// </summary>
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
		{
			// The handler is read once so that it is checked and invoked on the same delegate
			// instance.
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null) handler(this, eventArgs);
		}
	}
}
