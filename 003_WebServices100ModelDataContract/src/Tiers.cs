/*
 * Models a business party as an abstract data contract that the concrete party classes named in
 * its KnownType attributes derive from. Each serialized value sits in a private field and is
 * exposed through a property that carries DataMember and an explicit Order. The property's setter
 * compares the old and new values, stores the value only when it changed, and then calls
 * OnPropertyChanged so that subscribers hear about it. A second group of protected internal
 * properties holds values that have no DataMember and raise no notification, so this class's
 * contract never carries them. Every notifying setter reaches the PropertyChanged event through
 * the single OnPropertyChanged method.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Diagnostics;


namespace WebServices100.Model.DataContract
{
	/// <summary>
	/// The class is abstract, so when a member is declared as Tiers the serializer must know which
	/// concrete type to create. The four KnownType attributes register those subclasses so that
	/// their type markers resolve on both sides. A new subclass not listed here cannot be
	/// deserialized where Tiers is the declared type. The contract namespace must match on both
	/// ends, or the XML is not recognized as this contract.
	/// </summary>
	[DataContract(Namespace = "http://www.veldevo.lu/WebServices100")]
	[KnownType(typeof(Client))]
	[KnownType(typeof(Fournisseur))]
	[KnownType(typeof(Salarie))]
	[KnownType(typeof(AutresTiers))]
	public abstract class Tiers : INotifyPropertyChanged
	{
		#region Membres de données

		/// <summary>
		/// Every backing field carries DebuggerBrowsable Never, so debugger variable windows show
		/// each value once, through its property. The fields themselves have no DataMember, which
		/// means the contract is defined only by the properties. An unassigned field keeps its type
		/// default (null, 0, false, or the enum value 0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private TypeTiers _typeTiers;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _numeroTiers;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _numeroTiersPayeur;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private short _idCategorieComptable;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private short _idCategorieTarifaire;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _idModeleReglement;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _intitule;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _qualite;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _abrege;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _contact;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _compteCollectif;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _adresse;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _complement;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _codePostal;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ville;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _region;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _pays;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _telephone;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _fax;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _email;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _siteWeb;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _numeroSiret;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _numeroTva;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _codeEdi;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _codeNaf;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _commentaire;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private LangueSage _langue;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _estEnSommeil;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _idDepot;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _numeroCentraleAchat;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _cessionCreance;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _encoursAutorise;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private short _idRisque;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ModeControleEnCours _modeControleEnCours;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _automatiserEcritureMultiEcheances;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _autorisationLettrageAutomatique;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _exclureRappelsReleve;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _facebook;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _linkedIn;

		/// <summary>
		/// Holds a ListInfoLibre reference that starts out null and is replaced only as a whole
		/// through InfosLibres, so code that reads it must allow for null.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ListInfoLibre _infosLibres;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _createur;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _dateModification;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _exclureTraitementMarketing;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _gdprActif;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private short _idDevise;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _statistique01;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _statistique02;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _statistique03;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _statistique04;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _statistique05;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _statistique06;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _statistique07;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _statistique08;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _statistique09;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _statistique10;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private short _facture;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _saut;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private short _analytique;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _codeAffaire;

		/// <summary>
		/// This field and _dateModification default to DateTime.MinValue until a setter or the
		/// deserializer assigns them, so a reader cannot tell an unset date from one explicitly set
		/// to MinValue.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _dateCreation;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _utilisateurCreateur;

		/// <summary>
		/// From here to the end of the field list, the fields back the protected internal
		/// properties of the last region. None of them is part of this class's data contract, so
		/// across the service boundary they arrive as their type defaults.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _assuranceCredit;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private short _prioriteLivraison;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private short _delaiTransport;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _tauxRemise;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _tauxEscompte;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _factureParBonLivraison;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private short _idModeExpedition;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _nePasAppliquerPenaliteRetard;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _idRepresentant;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private short _idPeriodicite;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _autorisationLivraisonPartielle;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private short _delaiApprovisionnement;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private short _idConditionLivraison;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _estprospect;

		/// <summary>
		/// These two JoursCochable fields are compared with object.Equals in their setters, so what
		/// counts as a change depends on how JoursCochable defines equality.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private JoursCochable _joursCommande;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private JoursCochable _joursLivraison;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _idCalendrier;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _tauxReleve;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _tauxRFA;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private TypeCodeEDI _typeCodeEDI;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private FactureElectroniqueAssujettissement _factureElectroniqueAssujettissementTVA;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private FactureElectroniqueAutreIdentifiantType _factureElectroniqueAutreIdentifiantType;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _factureElectroniqueAutreIdentifiantValeur;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private FactureElectroniqueTypeEntite _factureElectroniqueTypeEntite;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private FactureElectroniqueControleEmission _factureElectroniqueControleEmission;
		#endregion
		#region Propriétés

		/// <summary>
		/// TypeTiers has Order 0, so it is the first element written for this class.
		/// DataContractSerializer writes base-class members before a derived class's members
		/// regardless of Order, so subclass members always follow all of these.
		/// </summary>
		[DataMember(Order = 0)]
		public TypeTiers TypeTiers
		{
			get
			{
				return this._typeTiers;
			}
			// The setter is protected, so only subclasses can assign the party type and a client
			// of the model cannot turn one kind of party into another through this property.
			protected set
			{
				// The enum is compared by underlying value. Assigning the value already held
				// neither writes nor notifies, so repeated identical assignments raise no events.
				if (this._typeTiers != value)
				{
					this._typeTiers = value;
					// The field is written before the notification, so a handler that reads
					// TypeTiers back sees the new value. If a handler throws, the exception leaves
					// the setter with the new value already stored.
					this.OnPropertyChanged(PropertyChangedEventArgsCache.TypeTiers);
				}
				return;
			}
		}

		/// <summary>
		/// Unlike TypeTiers, NumeroTiers can be set publicly. Nothing here checks its length,
		/// format or uniqueness, and any string, null included, is accepted.
		/// </summary>
		[DataMember(Order = 1)]
		public string NumeroTiers
		{
			get
			{
				return this._numeroTiers;
			}
			set
			{
				// The static string.Equals compares ordinally and accepts null on either side.
				// Null to null is no change, but null to an empty string, or "abc" to "ABC",
				// counts as a change and raises PropertyChanged.
				if (!string.Equals(this._numeroTiers, value))
				{
					this._numeroTiers = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.NumeroTiers);
				}
				return;
			}
		}

		/// <summary>
		/// Stored independently of NumeroTiers: nothing in this class keeps the two numbers
		/// consistent or requires the payer number to be set.
		/// </summary>
		[DataMember(Order = 2)]
		public string NumeroTiersPayeur
		{
			get
			{
				return this._numeroTiersPayeur;
			}
			set
			{
				if (!string.Equals(this._numeroTiersPayeur, value))
				{
					this._numeroTiersPayeur = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.NumeroTiersPayeur);
				}
				return;
			}
		}

		/// <summary>
		/// Identifier properties like this one are plain value types, so an unset identifier reads
		/// as 0. The setter cannot tell 0 meaning unset from a real identifier 0.
		/// </summary>
		[DataMember(Order = 3)]
		public short IdCategorieComptable
		{
			get
			{
				return this._idCategorieComptable;
			}
			set
			{
				if (this._idCategorieComptable != value)
				{
					this._idCategorieComptable = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.IdCategorieComptable);
				}
				return;
			}
		}

		[DataMember(Order = 4)]
		public short IdCategorieTarifaire
		{
			get
			{
				return this._idCategorieTarifaire;
			}
			set
			{
				if (this._idCategorieTarifaire != value)
				{
					this._idCategorieTarifaire = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.IdCategorieTarifaire);
				}
				return;
			}
		}



		/// <summary>
		/// Order jumps from 4 to 7 here, and later from 32 to 35 and from 47 to 49. The serializer
		/// uses Order only to sort, so the gaps do not matter. Changing any Order moves the element
		/// in the XML, however, and both ends must agree on the new order or the element is not
		/// read into its member.
		/// </summary>
		[DataMember(Order = 7)]
		public int IdModeleReglement
		{
			get
			{
				return this._idModeleReglement;
			}
			set
			{
				if (this._idModeleReglement != value)
				{
					this._idModeleReglement = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.IdModeleReglement);
				}
				return;
			}
		}

		[DataMember(Order = 8)]
		public string Intitule
		{
			get
			{
				return this._intitule;
			}
			set
			{
				if (!string.Equals(this._intitule, value))
				{
					this._intitule = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.Intitule);
				}
				return;
			}
		}

		[DataMember(Order = 9)]
		public string Qualite
		{
			get
			{
				return this._qualite;
			}
			set
			{
				if (!string.Equals(this._qualite, value))
				{
					this._qualite = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.Qualite);
				}
				return;
			}
		}

		[DataMember(Order = 10)]
		public string Abrege
		{
			get
			{
				return this._abrege;
			}
			set
			{
				if (!string.Equals(this._abrege, value))
				{
					this._abrege = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.Abrege);
				}
				return;
			}
		}

		[DataMember(Order = 11)]
		public string Contact
		{
			get
			{
				return this._contact;
			}
			set
			{
				if (!string.Equals(this._contact, value))
				{
					this._contact = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.Contact);
				}
				return;
			}
		}

		[DataMember(Order = 12)]
		public string CompteCollectif
		{
			get
			{
				return this._compteCollectif;
			}
			set
			{
				if (!string.Equals(this._compteCollectif, value))
				{
					this._compteCollectif = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.CompteCollectif);
				}
				return;
			}
		}

		/// <summary>
		/// Adresse, Complement, CodePostal, Ville, Region and Pays are independent strings, each
		/// with its own notification. Assigning a whole new address therefore fires up to six
		/// PropertyChanged events, one per part that actually changed.
		/// </summary>
		[DataMember(Order = 13)]
		public string Adresse
		{
			get
			{
				return this._adresse;
			}
			set
			{
				if (!string.Equals(this._adresse, value))
				{
					this._adresse = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.Adresse);
				}
				return;
			}
		}

		[DataMember(Order = 14)]
		public string Complement
		{
			get
			{
				return this._complement;
			}
			set
			{
				if (!string.Equals(this._complement, value))
				{
					this._complement = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.Complement);
				}
				return;
			}
		}

		[DataMember(Order = 15)]
		public string CodePostal
		{
			get
			{
				return this._codePostal;
			}
			set
			{
				if (!string.Equals(this._codePostal, value))
				{
					this._codePostal = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.CodePostal);
				}
				return;
			}
		}

		[DataMember(Order = 16)]
		public string Ville
		{
			get
			{
				return this._ville;
			}
			set
			{
				if (!string.Equals(this._ville, value))
				{
					this._ville = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.Ville);
				}
				return;
			}
		}

		[DataMember(Order = 17)]
		public string Region
		{
			get
			{
				return this._region;
			}
			set
			{
				if (!string.Equals(this._region, value))
				{
					this._region = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.Region);
				}
				return;
			}
		}

		[DataMember(Order = 18)]
		public string Pays
		{
			get
			{
				return this._pays;
			}
			set
			{
				if (!string.Equals(this._pays, value))
				{
					this._pays = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.Pays);
				}
				return;
			}
		}

		/// <summary>
		/// The contact channels from Telephone through SiteWeb are free text, stored with no format
		/// check.
		/// </summary>
		[DataMember(Order = 19)]
		public string Telephone
		{
			get
			{
				return this._telephone;
			}
			set
			{
				if (!string.Equals(this._telephone, value))
				{
					this._telephone = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.Telephone);
				}
				return;
			}
		}

		[DataMember(Order = 20)]
		public string Fax
		{
			get
			{
				return this._fax;
			}
			set
			{
				if (!string.Equals(this._fax, value))
				{
					this._fax = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.Fax);
				}
				return;
			}
		}

		[DataMember(Order = 21)]
		public string Email
		{
			get
			{
				return this._email;
			}
			set
			{
				if (!string.Equals(this._email, value))
				{
					this._email = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.Email);
				}
				return;
			}
		}

		[DataMember(Order = 22)]
		public string SiteWeb
		{
			get
			{
				return this._siteWeb;
			}
			set
			{
				if (!string.Equals(this._siteWeb, value))
				{
					this._siteWeb = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.SiteWeb);
				}
				return;
			}
		}

		/// <summary>
		/// NumeroSiret and NumeroTva are stored exactly as given. With the ordinal comparison, a
		/// number that differs only in spacing or letter case counts as a change and notifies.
		/// </summary>
		[DataMember(Order = 23)]
		public string NumeroSiret
		{
			get
			{
				return this._numeroSiret;
			}
			set
			{
				if (!string.Equals(this._numeroSiret, value))
				{
					this._numeroSiret = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.NumeroSiret);
				}
				return;
			}
		}

		[DataMember(Order = 24)]
		public string NumeroTva
		{
			get
			{
				return this._numeroTva;
			}
			set
			{
				if (!string.Equals(this._numeroTva, value))
				{
					this._numeroTva = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.NumeroTva);
				}
				return;
			}
		}

		[DataMember(Order = 25)]
		public string CodeEdi
		{
			get
			{
				return this._codeEdi;
			}
			set
			{
				if (!string.Equals(this._codeEdi, value))
				{
					this._codeEdi = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.CodeEdi);
				}
				return;
			}
		}

		[DataMember(Order = 26)]
		public string CodeNAF
		{
			get
			{
				return this._codeNaf;
			}
			set
			{
				if (!string.Equals(this._codeNaf, value))
				{
					this._codeNaf = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.CodeNAF);
				}
				return;
			}
		}

		[DataMember(Order = 27)]
		public string Commentaire
		{
			get
			{
				return this._commentaire;
			}
			set
			{
				if (!string.Equals(this._commentaire, value))
				{
					this._commentaire = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.Commentaire);
				}
				return;
			}
		}

		/// <summary>
		/// LangueSage is an enum compared with !=. Because C# enums accept any value of their
		/// underlying type, a value outside the declared members can still be stored and notified.
		/// </summary>
		[DataMember(Order = 28)]
		public LangueSage Langue
		{
			get
			{
				return this._langue;
			}
			set
			{
				if (this._langue != value)
				{
					this._langue = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.Langue);
				}
				return;
			}
		}

		/// <summary>
		/// Flags like this one start false. Setting true and then false raises two notifications,
		/// while setting false on a fresh instance raises none.
		/// </summary>
		[DataMember(Order = 29)]
		public bool EstEnSommeil
		{
			get
			{
				return this._estEnSommeil;
			}
			set
			{
				if (this._estEnSommeil != value)
				{
					this._estEnSommeil = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.EstEnSommeil);
				}
				return;
			}
		}

		[DataMember(Order = 30)]
		public int IdDepot
		{
			get
			{
				return this._idDepot;
			}
			set
			{
				if (this._idDepot != value)
				{
					this._idDepot = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.IdDepot);
				}
				return;
			}
		}

		[DataMember(Order = 31)]
		public string NumeroCentraleAchat
		{
			get
			{
				return this._numeroCentraleAchat;
			}
			set
			{
				if (!string.Equals(this._numeroCentraleAchat, value))
				{
					this._numeroCentraleAchat = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.NumeroCentraleAchat);
				}
				return;
			}
		}

		[DataMember(Order = 32)]
		public bool CessionCreance
		{
			get
			{
				return this._cessionCreance;
			}
			set
			{
				if (this._cessionCreance != value)
				{
					this._cessionCreance = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.CessionCreance);
				}
				return;
			}
		}

		/// <summary>
		/// EncoursAutorise is a decimal with no range check, and nothing here ties it to
		/// ModeControleEnCours or to IdRisque.
		/// </summary>
		[DataMember(Order = 35)]
		public decimal EncoursAutorise
		{
			get
			{
				return this._encoursAutorise;
			}
			set
			{
				// decimal.Equals compares numeric value and ignores scale. With 100.0m stored,
				// assigning 100.00m counts as equal, so the field keeps 100.0m and no event fires,
				// even though the two values would serialize as different text.
				if (!decimal.Equals(this._encoursAutorise, value))
				{
					this._encoursAutorise = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.EncoursAutorise);
				}
				return;
			}
		}

		[DataMember(Order = 36)]
		public short IdRisque
		{
			get
			{
				return this._idRisque;
			}
			set
			{
				if (this._idRisque != value)
				{
					this._idRisque = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.IdRisque);
				}
				return;
			}
		}

		[DataMember(Order = 37)]
		public ModeControleEnCours ModeControleEnCours
		{
			get
			{
				return this._modeControleEnCours;
			}
			set
			{
				if (this._modeControleEnCours != value)
				{
					this._modeControleEnCours = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.ModeControleEnCours);
				}
				return;
			}
		}

		[DataMember(Order = 38)]
		public bool AutomatiserEcritureMultiEcheances
		{
			get
			{
				return this._automatiserEcritureMultiEcheances;
			}
			set
			{
				if (this._automatiserEcritureMultiEcheances != value)
				{
					this._automatiserEcritureMultiEcheances = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.AutomatiserEcritureMultiEcheances);
				}
				return;
			}
		}

		[DataMember(Order = 39)]
		public bool AutorisationLettrageAutomatique
		{
			get
			{
				return this._autorisationLettrageAutomatique;
			}
			set
			{
				if (this._autorisationLettrageAutomatique != value)
				{
					this._autorisationLettrageAutomatique = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.AutorisationLettrageAutomatique);
				}
				return;
			}
		}

		[DataMember(Order = 40)]
		public bool ExclureRappelsReleve
		{
			get
			{
				return this._exclureRappelsReleve;
			}
			set
			{
				if (this._exclureRappelsReleve != value)
				{
					this._exclureRappelsReleve = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.ExclureRappelsReleve);
				}
				return;
			}
		}

		[DataMember(Order = 41)]
		public string Facebook
		{
			get
			{
				return this._facebook;
			}
			set
			{
				if (!string.Equals(this._facebook, value))
				{
					this._facebook = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.Facebook);
				}
				return;
			}
		}

		[DataMember(Order = 42)]
		public string LinkedIn
		{
			get
			{
				return this._linkedIn;
			}
			set
			{
				if (!string.Equals(this._linkedIn, value))
				{
					this._linkedIn = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.LinkedIn);
				}
				return;
			}
		}

		[DataMember(Order = 43)]
		public ListInfoLibre InfosLibres
		{
			get
			{
				return this._infosLibres;
			}
			set
			{
				// object.Equals returns true when both sides are the same instance or both are
				// null, and otherwise calls ListInfoLibre's Equals. Unless that type overrides
				// Equals, only assigning a different instance notifies, so adding or removing
				// items on the list already held raises nothing for this property.
				if (!object.Equals(this._infosLibres, value))
				{
					this._infosLibres = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.InfosLibres);
				}
				return;
			}
		}

		/// <summary>
		/// Createur and UtilisateurCreateur are separate strings, and no link between them is
		/// enforced here.
		/// </summary>
		[DataMember(Order = 44)]
		public string Createur
		{
			get
			{
				return this._createur;
			}
			set
			{
				if (!string.Equals(this._createur, value))
				{
					this._createur = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.Createur);
				}
				return;
			}
		}

		/// <summary>
		/// No setter in this class touches DateModification, so changing another property does not
		/// refresh it; it holds whatever the caller or the deserializer supplied.
		/// </summary>
		[DataMember(Order = 45)]
		public DateTime DateModification
		{
			get
			{
				return this._dateModification;
			}
			set
			{
				// DateTime.Equals compares Ticks only and ignores Kind. Replacing a Local value
				// with a Utc value of the same ticks is treated as no change, so the stored Kind
				// stays as it was and no event fires.
				if (!DateTime.Equals(this._dateModification, value))
				{
					this._dateModification = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.DateModification);
				}
				return;
			}
		}

		[DataMember(Order = 46)]
		public bool ExclureTraitementMarketing
		{
			get
			{
				return this._exclureTraitementMarketing;
			}
			set
			{
				if (this._exclureTraitementMarketing != value)
				{
					this._exclureTraitementMarketing = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.ExclureTraitementMarketing);
				}
				return;
			}
		}

		/// <summary>
		/// GDPRActif and ExclureTraitementMarketing are independent flags, and setting one never
		/// changes the other.
		/// </summary>
		[DataMember(Order = 47)]
		public bool GDPRActif
		{
			get
			{
				return this._gdprActif;
			}
			set
			{
				if (this._gdprActif != value)
				{
					this._gdprActif = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.GDPRActif);
				}
				return;
			}
		}



		[DataMember(Order = 49)]
		public short IdDevise
		{
			get
			{
				return this._idDevise;
			}
			set
			{
				if (this._idDevise != value)
				{
					this._idDevise = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.IdDevise);
				}
				return;
			}
		}

		/// <summary>
		/// Statistique01 to Statistique10 take the consecutive Orders 50 to 59 and are ten
		/// independent free-text values. Each notifies under its own name, so filling all ten
		/// raises ten events.
		/// </summary>
		[DataMember(Order = 50)]
		public string Statistique01
		{
			get
			{
				return this._statistique01;
			}
			set
			{
				if (!string.Equals(this._statistique01, value))
				{
					this._statistique01 = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.Statistique01);
				}
				return;
			}
		}

		[DataMember(Order = 51)]
		public string Statistique02
		{
			get
			{
				return this._statistique02;
			}
			set
			{
				if (!string.Equals(this._statistique02, value))
				{
					this._statistique02 = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.Statistique02);
				}
				return;
			}
		}

		[DataMember(Order = 52)]
		public string Statistique03
		{
			get
			{
				return this._statistique03;
			}
			set
			{
				if (!string.Equals(this._statistique03, value))
				{
					this._statistique03 = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.Statistique03);
				}
				return;
			}
		}

		[DataMember(Order = 53)]
		public string Statistique04
		{
			get
			{
				return this._statistique04;
			}
			set
			{
				if (!string.Equals(this._statistique04, value))
				{
					this._statistique04 = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.Statistique04);
				}
				return;
			}
		}

		[DataMember(Order = 54)]
		public string Statistique05
		{
			get
			{
				return this._statistique05;
			}
			set
			{
				if (!string.Equals(this._statistique05, value))
				{
					this._statistique05 = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.Statistique05);
				}
				return;
			}
		}

		[DataMember(Order = 55)]
		public string Statistique06
		{
			get
			{
				return this._statistique06;
			}
			set
			{
				if (!string.Equals(this._statistique06, value))
				{
					this._statistique06 = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.Statistique06);
				}
				return;
			}
		}

		[DataMember(Order = 56)]
		public string Statistique07
		{
			get
			{
				return this._statistique07;
			}
			set
			{
				if (!string.Equals(this._statistique07, value))
				{
					this._statistique07 = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.Statistique07);
				}
				return;
			}
		}

		[DataMember(Order = 57)]
		public string Statistique08
		{
			get
			{
				return this._statistique08;
			}
			set
			{
				if (!string.Equals(this._statistique08, value))
				{
					this._statistique08 = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.Statistique08);
				}
				return;
			}
		}

		[DataMember(Order = 58)]
		public string Statistique09
		{
			get
			{
				return this._statistique09;
			}
			set
			{
				if (!string.Equals(this._statistique09, value))
				{
					this._statistique09 = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.Statistique09);
				}
				return;
			}
		}

		[DataMember(Order = 59)]
		public string Statistique10
		{
			get
			{
				return this._statistique10;
			}
			set
			{
				if (!string.Equals(this._statistique10, value))
				{
					this._statistique10 = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.Statistique10);
				}
				return;
			}
		}

		/// <summary>
		/// The setter accepts any short value, negatives included, without a range check.
		/// </summary>
		[DataMember(Order = 60)]
		public short Facture
		{
			get
			{
				return this._facture;
			}
			set
			{
				if (this._facture != value)
				{
					this._facture = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.Facture);
				}
				return;
			}
		}

		[DataMember(Order = 61)]
		public bool Saut
		{
			get
			{
				return this._saut;
			}
			set
			{
				if (this._saut != value)
				{
					this._saut = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.Saut);
				}
				return;
			}
		}

		[DataMember(Order = 62)]
		public short Analytique
		{
			get
			{
				return this._analytique;
			}
			set
			{
				if (this._analytique != value)
				{
					this._analytique = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.Analytique);
				}
				return;
			}
		}

		[DataMember(Order = 63)]
		public string CodeAffaire
		{
			get
			{
				return this._codeAffaire;
			}
			set
			{
				if (!string.Equals(this._codeAffaire, value))
				{
					this._codeAffaire = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.CodeAffaire);
				}
				return;
			}
		}

		[DataMember(Order = 64)]
		public DateTime DateCreation
		{
			get
			{
				return this._dateCreation;
			}
			set
			{
				if (!DateTime.Equals(this._dateCreation, value))
				{
					this._dateCreation = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.DateCreation);
				}
				return;
			}
		}

		/// <summary>
		/// UtilisateurCreateur has the highest Order, 65, so it is this class's last element in the
		/// serialized data.
		/// </summary>
		[DataMember(Order = 65)]
		public string UtilisateurCreateur
		{
			get
			{
				return this._utilisateurCreateur;
			}
			set
			{
				if (!string.Equals(this._utilisateurCreateur, value))
				{
					this._utilisateurCreateur = value;
					this.OnPropertyChanged(PropertyChangedEventArgsCache.UtilisateurCreateur);
				}
				return;
			}
		}

		#region Attributs des autres tables

		/// <summary>
		/// The members of this region have no DataMember, so this class's contract neither writes
		/// nor reads them, and their setters skip OnPropertyChanged. They are reachable only from
		/// this assembly or from subclasses.
		/// </summary>
		protected internal decimal AssuranceCredit
		{
			get
			{
				return this._assuranceCredit;
			}
			set
			{
				// The comparison matches the notifying setters, but with no event to suppress it
				// only avoids a redundant write. Scale is ignored here as well: 5.0m replacing 5m
				// leaves 5m stored.
				if (!decimal.Equals(this._assuranceCredit, value))
				{
					this._assuranceCredit = value;
				}
				return;
			}
		}
	
		protected internal short PrioriteLivraison
		{
			get
			{
				return this._prioriteLivraison;
			}
			set
			{
				if (this._prioriteLivraison != value)
				{
					this._prioriteLivraison = value;
				}
				return;
			}
		}

		/// <summary>
		/// DelaiTransport and DelaiApprovisionnement are shorts with no unit or range enforced by
		/// this class.
		/// </summary>
		protected internal short DelaiTransport
		{
			get
			{
				return this._delaiTransport;
			}
			set
			{
				if (this._delaiTransport != value)
				{
					this._delaiTransport = value;
				}
				return;
			}
		}

		/// <summary>
		/// TauxRemise, TauxEscompte, TauxReleve and TauxRFA are decimals with no range check, so a
		/// value below 0 or above 100 is stored as given.
		/// </summary>
		protected internal decimal TauxRemise
		{
			get
			{
				return this._tauxRemise;
			}
			set
			{
				if (!decimal.Equals(this._tauxRemise, value))
				{
					this._tauxRemise = value;
				}
				return;
			}
		}

		protected internal decimal TauxEscompte
		{
			get
			{
				return this._tauxEscompte;
			}
			set
			{
				if (!decimal.Equals(this._tauxEscompte, value))
				{
					this._tauxEscompte = value;
				}
				return;
			}
		}

		protected internal bool FactureParBonLivraison
		{
			get
			{
				return this._factureParBonLivraison;
			}
			set
			{
				if (this._factureParBonLivraison != value)
				{
					this._factureParBonLivraison = value;
				}
				return;
			}
		}

		protected internal short IdModeExpedition
		{
			get
			{
				return this._idModeExpedition;
			}
			set
			{
				if (this._idModeExpedition != value)
				{
					this._idModeExpedition = value;
				}
				return;
			}
		}

		protected internal bool NePasAppliquerPenaliteRetard
		{
			get
			{
				return this._nePasAppliquerPenaliteRetard;
			}
			set
			{
				if (this._nePasAppliquerPenaliteRetard != value)
				{
					this._nePasAppliquerPenaliteRetard = value;
				}
				return;
			}
		}

		protected internal int IdRepresentant
		{
			get
			{
				return this._idRepresentant;
			}
			set
			{
				if (this._idRepresentant != value)
				{
					this._idRepresentant = value;
				}
				return;
			}
		}

		protected internal short IdPeriodicite
		{
			get
			{
				return this._idPeriodicite;
			}
			set
			{
				if (this._idPeriodicite != value)
				{
					this._idPeriodicite = value;
				}
				return;
			}
		}

		protected internal bool AutorisationLivraisonPartielle
		{
			get
			{
				return this._autorisationLivraisonPartielle;
			}
			set
			{
				if (this._autorisationLivraisonPartielle != value)
				{
					this._autorisationLivraisonPartielle = value;
				}
				return;
			}
		}

		protected internal short DelaiApprovisionnement
		{
			get
			{
				return this._delaiApprovisionnement;
			}
			set
			{
				if (this._delaiApprovisionnement != value)
				{
					this._delaiApprovisionnement = value;
				}
				return;
			}
		}

		protected internal short IdConditionLivraison
		{
			get
			{
				return this._idConditionLivraison;
			}
			set
			{
				if (this._idConditionLivraison != value)
				{
					this._idConditionLivraison = value;
				}
				return;
			}
		}

		protected internal bool EstProspect
		{
			get
			{
				return this._estprospect;
			}
			set
			{
				if (this._estprospect != value)
				{
					this._estprospect = value;
				}
				return;
			}
		}

		/// <summary>
		/// This setter uses the same object.Equals rule as InfosLibres. If JoursCochable is a
		/// reference type that does not override Equals, editing the instance already held is never
		/// seen as a change here.
		/// </summary>
		protected internal JoursCochable JoursCommande
		{
			get
			{
				return this._joursCommande;
			}
			set
			{
				if (!object.Equals(this._joursCommande, value))
				{
					this._joursCommande = value;
				}
				return;
			}
		}

		protected internal JoursCochable JoursLivraison
		{
			get
			{
				return this._joursLivraison;
			}
			set
			{
				if (!object.Equals(this._joursLivraison, value))
				{
					this._joursLivraison = value;
				}
				return;
			}
		}

		protected internal int IdCalendrier
		{
			get
			{
				return this._idCalendrier;
			}
			set
			{
				if (this._idCalendrier != value)
				{
					this._idCalendrier = value;
				}
				return;
			}
		}

		protected internal decimal TauxReleve
		{
			get
			{
				return this._tauxReleve;
			}
			set
			{
				if (!decimal.Equals(this._tauxReleve, value))
				{
					this._tauxReleve = value;
				}
				return;
			}
		}

		protected internal decimal TauxRFA
		{
			get
			{
				return this._tauxRFA;
			}
			set
			{
				if (!decimal.Equals(this._tauxRFA, value))
				{
					this._tauxRFA = value;
				}
				return;
			}
		}

		protected internal TypeCodeEDI TypeCodeEDI
		{
			get
			{
				return this._typeCodeEDI;
			}
			set
			{
				if (this._typeCodeEDI != value)
				{
					this._typeCodeEDI = value;
				}
				return;
			}
		}

		/// <summary>
		/// The property name is spelled differently from its backing field. Like the other members
		/// of this region, it raises no PropertyChanged: the wrappers that re-declare it do.
		/// </summary>
		protected internal FactureElectroniqueAssujettissement FactureElectoniqueAssujettissementTVA
		{
			get
			{
				return this._factureElectroniqueAssujettissementTVA;
			}
			set
			{
				if (this._factureElectroniqueAssujettissementTVA != value)
				{
					this._factureElectroniqueAssujettissementTVA = value;
				}
				return;
			}
		}

		/// <summary>
		/// FactureElectroniqueAutreIdentifiantType and FactureElectroniqueAutreIdentifiantValeur
		/// are set separately, and nothing prevents a type without a value or a value without a
		/// type.
		/// </summary>
		protected internal FactureElectroniqueAutreIdentifiantType FactureElectroniqueAutreIdentifiantType
		{
			get
			{
				return this._factureElectroniqueAutreIdentifiantType;
			}
			set
			{
				if (this._factureElectroniqueAutreIdentifiantType != value)
				{
					this._factureElectroniqueAutreIdentifiantType = value;
				}
				return;
			}
		}

		protected internal string FactureElectroniqueAutreIdentifiantValeur
		{
			get
			{
				return this._factureElectroniqueAutreIdentifiantValeur;
			}
			set
			{
				if (!string.Equals(this._factureElectroniqueAutreIdentifiantValeur, value))
				{
					this._factureElectroniqueAutreIdentifiantValeur = value;
				}
				return;
			}
		}

		protected internal FactureElectroniqueTypeEntite FactureElectroniqueTypeEntite
		{
			get
			{
				return this._factureElectroniqueTypeEntite;
			}
			set
			{
				if (this._factureElectroniqueTypeEntite != value)
				{
					this._factureElectroniqueTypeEntite = value;
				}
				return;
			}
		}

		protected internal FactureElectroniqueControleEmission FactureElectroniqueControleEmission
		{
			get
			{
				return this._factureElectroniqueControleEmission;
			}
			set
			{
				if (this._factureElectroniqueControleEmission != value)
				{
					this._factureElectroniqueControleEmission = value;
				}
				return;
			}
		}

		#endregion
		#endregion
		#region Evénements

		/// <summary>
		/// The field: target applies the attribute to the delegate field the compiler generates
		/// behind the event, so formatters that serialize fields skip the subscriber list.
		/// DataContractSerializer ignores that field anyway because it has no DataMember, and an
		/// instance it creates starts with no subscribers.
		/// </summary>
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		#endregion
		#region Méthodes

		/// <summary>
		/// Each notifying setter calls this method after storing its field. Being protected, it can
		/// also be called by subclasses with args for the members they add.
		/// </summary>
		protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
		{
			// The delegate is copied to a local first, so a handler removed on another thread
			// between the null check and the call cannot leave a null to invoke.
			PropertyChangedEventHandler propertyChangedEvent = this.PropertyChanged;
			if (propertyChangedEvent != null)
			{
				// Handlers run synchronously, in subscription order, on the thread that called the
				// setter, and the setter returns only after all of them have finished.
				propertyChangedEvent(this, eventArgs);
			}
			return;
		}

		#endregion
	}
}
