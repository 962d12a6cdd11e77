/*
 * Defines the abstract data-contract base for documents: roughly sixty serialized values shared by
 * the derived document types, with change notification through INotifyPropertyChanged. Every
 * public property follows the same path. The setter compares the incoming value with its private
 * backing field, stores it only when it differs, and then calls NotifyPropertyChanged with the
 * matching argument from PropertyChangedEventArgsCache. The only state shared across threads is
 * the PropertyChanged delegate field. Subscribers are added and removed without locks through a
 * compare-and-swap loop. NotifyPropertyChanged reads that field once and invokes whatever handlers
 * it finds, on the thread that ran the setter.
 */
namespace WebServices100.Model.DataContract
{
	using System;
	using System.ComponentModel;
	using System.Threading;
	using System.Runtime.Serialization;
	
	/// <summary>
	/// The KnownType attributes let DataContractSerializer accept an instance of any of the four
	/// listed derived types where a Document is declared. A derived type missing from this list
	/// fails to serialize or deserialize through a Document-typed member. The DataContract
	/// namespace becomes part of the XML element names, so client and service must agree on it
	/// exactly.
	/// </summary>
	[KnownType(typeof(DocumentInterne))]
	[KnownType(typeof(DocumentStock))]
	[KnownType(typeof(DocumentVente))]
	[KnownType(typeof(DocumentAchat))]
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.vendor.example/WebServices100")]
	public abstract class Document : object, INotifyPropertyChanged
	{
        #region Private fields

		/// <summary>
		/// Backing fields hold no validation of their own; until a setter runs they keep CLR
		/// defaults. Strings are null, DateTime is DateTime.MinValue, numbers are zero, bools are
		/// false, and Nullable fields are null.
		/// </summary>
		private TypeDocument typeDocument;
		
		private DomaineDocument domaine;
		
		private string numeroDocument;
		
		/// <summary>
		/// A document whose date was never assigned reports DateTime.MinValue rather than null,
		/// because DateTime here is not nullable; callers cannot tell "unset" from that value.
		/// </summary>
		private DateTime date;
		
		private string reference;
		
		private string numeroTiers;
		
		private string numeroTiersPayeur;
		
		private StatutDocument statut;
		
		private ProvenanceDocument provenance;
		
		private DateTime dateLivraison;
		
		private DateTime dateLivraisonRealisee;
		
		private DateTime dateExpedition;
		
		private string sectionAnalytique;
		
		private string contact;
		
		/// <summary>
		/// NbFactures and NbColis are 16-bit, so values are limited to -32768 through 32767; a
		/// caller assigning a larger int must cast and will wrap or fail depending on checked
		/// context.
		/// </summary>
		private short nbFactures;
		
		private short nbColis;
		
		private decimal tauxEscompte;
		
		private LangueSage langue;
		
		private string donnee1;
		
		private string donnee2;
		
		private string donnee3;
		
		private string donnee4;
		
		private bool estImprime;
		
		private bool estTransfere;
		
		private bool estCloture;
		
		private bool estValide;
		
		private bool estReliquat;
		
		private short idSouche;
		
		private int idCollaborateur;
		
		private int idDepot;
		
		private int idAdresseLivraison;
		
		private short idModeExpedition;
		
		private short idConditionLivraison;
		
		private short idCategorieComptable;
		
		private short idCategorieTarifaire;
		
		private int idModeleReglement;
		
		private short idDevise;
		
		private decimal coursDevise;
		
		/// <summary>
		/// These six Nullable fields are the only members that can say "no value". Null is kept
		/// distinct from zero, so FraisExpedition = null and FraisExpedition = 0 are different
		/// states and switching between them raises a notification.
		/// </summary>
		private Nullable<decimal> fraisExpedition;
		
		private Nullable<TypeFraisModeExpedition> typeFraisExpedition;
		
		private Nullable<TypePrix> typePrixFraisExpedition;
		
		private Nullable<decimal> francoDePort;
		
		private Nullable<TypeFrancoModeExpedition> typeFrancoPort;
		
		private Nullable<TypePrix> typePrixFrancoPort;
		
		private string expeditionCodeTaxe1;
		
		private string expeditionCodeTaxe2;
		
		private string expeditionCodeTaxe3;
		
		private decimal expeditionTaux1;
		
		private decimal expeditionTaux2;
		
		private decimal expeditionTaux3;
		
		/// <summary>
		/// Holds a reference to the list object itself; the setter below never copies it, so the
		/// caller and this document share the same list instance.
		/// </summary>
		private ListInfoLibre infosLibres;
		
		private string createur;
		
		private DateTime dateModification;
		
		private decimal montantHT;
		
		private DateTime dateCreation;
		
		private string utilisateurCreateur;
		
		private decimal totalHTNet;
		
		private decimal totalTTC;
		
		private decimal netAPayer;
		
		private decimal montantRegle;
		
		private string numeroCentraleAchat;

        /// <summary>
        /// Subscribers belong to the live object only. NonSerialized keeps this delegate out of
        /// field-based serializers, and it carries no DataMember, so the data contract ignores it
        /// too. A deserialized document therefore starts with no subscribers.
        /// </summary>
        [NonSerialized]
        private PropertyChangedEventHandler PropertyChangedEvent;

        #endregion Private fields

        /// <summary>
        /// The class is abstract, so this constructor runs only as part of building a derived type;
        /// it sets nothing, leaving every field at its default.
        /// </summary>
        public Document()
        {
        }

        #region Access methods
        /// <summary>
        /// DataMember Order fixes the element sequence on the wire, here 0 through 60 with no gaps
        /// or repeats. Base-class members are written before the members of a derived type.
        /// Renumbering or reusing an Order changes the XML the other side expects.
        /// </summary>
        [DataMemberAttribute(Order=0)]
		public TypeDocument TypeDocument
		{
			get { return this.typeDocument; }
			// The protected setter lets only this class and derived types assign the document
			// type; outside code can read it but not change it. It still raises a notification on
			// change.
			protected set 
			{
				if ((this.typeDocument != value))
				{
					this.typeDocument = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.TypeDocument);
				}
			}
		}
		
		[DataMemberAttribute(Order=1)]
		public DomaineDocument Domaine
		{
			get { return this.domaine; }
			// As with TypeDocument, only this class and its derived types can assign Domaine, and
			// only a real change raises a notification.
			protected set 
			{
				if ((this.domaine != value))
				{
					this.domaine = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.Domaine);
				}
			}
		}
		
		[DataMemberAttribute(Order=2)]
		public string NumeroDocument
		{
			get { return this.numeroDocument; }
			set 
			{
				// String setters compare with StringComparison.Ordinal, which is case-sensitive
				// and culture-independent. Changing "abc" to "ABC" stores the new value and
				// notifies. Assigning null over null does nothing. Assigning "" over null
				// notifies, because string.Equals treats null and "" as different.
				if ((string.Equals(this.numeroDocument, value, StringComparison.Ordinal) != true))
				{
					this.numeroDocument = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.NumeroDocument);
				}
			}
		}
		
		[DataMemberAttribute(Order=3)]
		public DateTime Date
		{
			get { return this.date; }
			set 
			{
				// DateTime.Equals compares ticks only and ignores Kind. Replacing a Local value
				// with a Utc value of the same ticks is treated as no change: the field keeps its
				// old Kind and no event is raised.
				if ((DateTime.Equals(this.date, value) != true))
				{
					this.date = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.Date);
				}
			}
		}
		
		[DataMemberAttribute(Order=4)]
		public string Reference
		{
			get { return this.reference; }
			set 
			{
				if ((string.Equals(this.reference, value, StringComparison.Ordinal) != true))
				{
					this.reference = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.Reference);
				}
			}
		}
		
		[DataMemberAttribute(Order=5)]
		public string NumeroTiers
		{
			get { return this.numeroTiers; }
			set 
			{
				if ((string.Equals(this.numeroTiers, value, StringComparison.Ordinal) != true))
				{
					this.numeroTiers = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.NumeroTiers);
				}
			}
		}
		
		[DataMemberAttribute(Order=6)]
		public string NumeroTiersPayeur
		{
			get { return this.numeroTiersPayeur; }
			set 
			{
				if ((string.Equals(this.numeroTiersPayeur, value, StringComparison.Ordinal) != true))
				{
					this.numeroTiersPayeur = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.NumeroTiersPayeur);
				}
			}
		}
		
		[DataMemberAttribute(Order=7)]
		public StatutDocument Statut
		{
			get { return this.statut; }
			set 
			{
				// Enum setters compare the underlying numbers with !=, so any value cast into the
				// enum type, even one outside its named members, is stored and notified.
				if ((this.statut != value))
				{
					this.statut = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.Statut);
				}
			}
		}
		
		[DataMemberAttribute(Order=8)]
		public ProvenanceDocument Provenance
		{
			get { return this.provenance; }
			set 
			{
				if ((this.provenance != value))
				{
					this.provenance = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.Provenance);
				}
			}
		}
		
		[DataMemberAttribute(Order=9)]
		public DateTime DateLivraison
		{
			get { return this.dateLivraison; }
			set 
			{
				if ((DateTime.Equals(this.dateLivraison, value) != true))
				{
					this.dateLivraison = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.DateLivraison);
				}
			}
		}
		
		[DataMemberAttribute(Order=10)]
		public DateTime DateLivraisonRealisee
		{
			get { return this.dateLivraisonRealisee; }
			set 
			{
				if ((DateTime.Equals(this.dateLivraisonRealisee, value) != true))
				{
					this.dateLivraisonRealisee = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.DateLivraisonRealisee);
				}
			}
		}
		
		[DataMemberAttribute(Order=11)]
		public DateTime DateExpedition
		{
			get { return this.dateExpedition; }
			set 
			{
				if ((DateTime.Equals(this.dateExpedition, value) != true))
				{
					this.dateExpedition = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.DateExpedition);
				}
			}
		}
		
		[DataMemberAttribute(Order=12)]
		public string SectionAnalytique
		{
			get { return this.sectionAnalytique; }
			set 
			{
				if ((string.Equals(this.sectionAnalytique, value, StringComparison.Ordinal) != true))
				{
					this.sectionAnalytique = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.SectionAnalytique);
				}
			}
		}
		
		[DataMemberAttribute(Order=13)]
		public string Contact
		{
			get { return this.contact; }
			set 
			{
				if ((string.Equals(this.contact, value, StringComparison.Ordinal) != true))
				{
					this.contact = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.Contact);
				}
			}
		}
		
		[DataMemberAttribute(Order=14)]
		public short NbFactures
		{
			get { return this.nbFactures; }
			set 
			{
				if ((this.nbFactures != value))
				{
					this.nbFactures = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.NbFactures);
				}
			}
		}
		
		[DataMemberAttribute(Order=15)]
		public short NbColis
		{
			get { return this.nbColis; }
			set 
			{
				if ((this.nbColis != value))
				{
					this.nbColis = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.NbColis);
				}
			}
		}
		
		[DataMemberAttribute(Order=16)]
		public decimal TauxEscompte
		{
			get { return this.tauxEscompte; }
			set 
			{
				// decimal.Equals compares numeric value and ignores scale. If 5.0m is stored and
				// 5.00m is assigned, nothing changes and no event fires, so the stored value keeps
				// one decimal place.
				if ((decimal.Equals(this.tauxEscompte, value) != true))
				{
					this.tauxEscompte = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.TauxEscompte);
				}
			}
		}
		
		[DataMemberAttribute(Order=17)]
		public LangueSage Langue
		{
			get { return this.langue; }
			set 
			{
				if ((this.langue != value))
				{
					this.langue = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.Langue);
				}
			}
		}
		
		[DataMemberAttribute(Order=18)]
		public string Donnee1
		{
			get { return this.donnee1; }
			set 
			{
				if ((string.Equals(this.donnee1, value, StringComparison.Ordinal) != true))
				{
					this.donnee1 = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.Donnee1);
				}
			}
		}
		
		[DataMemberAttribute(Order=19)]
		public string Donnee2
		{
			get { return this.donnee2; }
			set 
			{
				if ((string.Equals(this.donnee2, value, StringComparison.Ordinal) != true))
				{
					this.donnee2 = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.Donnee2);
				}
			}
		}
		
		[DataMemberAttribute(Order=20)]
		public string Donnee3
		{
			get { return this.donnee3; }
			set 
			{
				if ((string.Equals(this.donnee3, value, StringComparison.Ordinal) != true))
				{
					this.donnee3 = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.Donnee3);
				}
			}
		}
		
		[DataMemberAttribute(Order=21)]
		public string Donnee4
		{
			get { return this.donnee4; }
			set 
			{
				if ((string.Equals(this.donnee4, value, StringComparison.Ordinal) != true))
				{
					this.donnee4 = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.Donnee4);
				}
			}
		}
		
		/// <summary>
		/// Bool setters notify only on an actual flip. Setting true twice raises one event, which
		/// also stops a handler that reassigns the same value from looping.
		/// </summary>
		[DataMemberAttribute(Order=22)]
		public bool EstImprime
		{
			get { return this.estImprime; }
			set 
			{
				if ((this.estImprime != value))
				{
					this.estImprime = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.EstImprime);
				}
			}
		}
		
		[DataMemberAttribute(Order=23)]
		public bool EstTransfere
		{
			get { return this.estTransfere; }
			set 
			{
				if ((this.estTransfere != value))
				{
					this.estTransfere = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.EstTransfere);
				}
			}
		}
		
		[DataMemberAttribute(Order=24)]
		public bool EstCloture
		{
			get { return this.estCloture; }
			set 
			{
				if ((this.estCloture != value))
				{
					this.estCloture = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.EstCloture);
				}
			}
		}
		
		[DataMemberAttribute(Order=25)]
		public bool EstValide
		{
			get { return this.estValide; }
			set 
			{
				if ((this.estValide != value))
				{
					this.estValide = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.EstValide);
				}
			}
		}
		
		[DataMemberAttribute(Order=26)]
		public bool EstReliquat
		{
			get { return this.estReliquat; }
			set 
			{
				if ((this.estReliquat != value))
				{
					this.estReliquat = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.EstReliquat);
				}
			}
		}
		
		/// <summary>
		/// The Id properties are plain numbers with no range or existence check here; zero is both
		/// the default and an accepted value.
		/// </summary>
		[DataMemberAttribute(Order=27)]
		public short IdSouche
		{
			get { return this.idSouche; }
			set 
			{
				if ((this.idSouche != value))
				{
					this.idSouche = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.IdSouche);
				}
			}
		}
		
		[DataMemberAttribute(Order=28)]
		public int IdCollaborateur
		{
			get { return this.idCollaborateur; }
			set 
			{
				if ((this.idCollaborateur != value))
				{
					this.idCollaborateur = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.IdCollaborateur);
				}
			}
		}
		
		[DataMemberAttribute(Order=29)]
		public int IdDepot
		{
			get { return this.idDepot; }
			set 
			{
				if ((this.idDepot != value))
				{
					this.idDepot = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.IdDepot);
				}
			}
		}
		
		[DataMemberAttribute(Order=30)]
		public int IdAdresseLivraison
		{
			get { return this.idAdresseLivraison; }
			set 
			{
				if ((this.idAdresseLivraison != value))
				{
					this.idAdresseLivraison = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.IdAdresseLivraison);
				}
			}
		}
		
		[DataMemberAttribute(Order=31)]
		public short IdModeExpedition
		{
			get { return this.idModeExpedition; }
			set 
			{
				if ((this.idModeExpedition != value))
				{
					this.idModeExpedition = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.IdModeExpedition);
				}
			}
		}
		
		[DataMemberAttribute(Order=32)]
		public short IdConditionLivraison
		{
			get { return this.idConditionLivraison; }
			set 
			{
				if ((this.idConditionLivraison != value))
				{
					this.idConditionLivraison = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.IdConditionLivraison);
				}
			}
		}
		
		[DataMemberAttribute(Order=33)]
		public short IdCategorieComptable
		{
			get { return this.idCategorieComptable; }
			set 
			{
				if ((this.idCategorieComptable != value))
				{
					this.idCategorieComptable = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.IdCategorieComptable);
				}
			}
		}
		
		[DataMemberAttribute(Order=34)]
		public short IdCategorieTarifaire
		{
			get { return this.idCategorieTarifaire; }
			set 
			{
				if ((this.idCategorieTarifaire != value))
				{
					this.idCategorieTarifaire = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.IdCategorieTarifaire);
				}
			}
		}
		
		[DataMemberAttribute(Order=35)]
		public int IdModeleReglement
		{
			get { return this.idModeleReglement; }
			set 
			{
				if ((this.idModeleReglement != value))
				{
					this.idModeleReglement = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.IdModeleReglement);
				}
			}
		}
		
		[DataMemberAttribute(Order=36)]
		public short IdDevise
		{
			get { return this.idDevise; }
			set 
			{
				if ((this.idDevise != value))
				{
					this.idDevise = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.IdDevise);
				}
			}
		}
		
		[DataMemberAttribute(Order=37)]
		public decimal CoursDevise
		{
			get { return this.coursDevise; }
			set 
			{
				if ((decimal.Equals(this.coursDevise, value) != true))
				{
					this.coursDevise = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.CoursDevise);
				}
			}
		}
		
		[DataMemberAttribute(Order=38)]
		public Nullable<decimal> FraisExpedition
		{
			get { return this.fraisExpedition; }
			set 
			{
				// Nullable<decimal>.Equals(a, b) resolves to the static object.Equals, which boxes
				// both sides. Null against null counts as equal, so no event fires. Null against 0
				// counts as different and notifies. 2.0 against 2.00 counts as equal, because the
				// boxed decimals compare by value.
				if ((Nullable<decimal>.Equals(this.fraisExpedition, value) != true))
				{
					this.fraisExpedition = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.FraisExpedition);
				}
			}
		}
		
		[DataMemberAttribute(Order=39)]
		public Nullable<TypeFraisModeExpedition> TypeFraisExpedition
		{
			get { return this.typeFraisExpedition; }
			set 
			{
				// Same boxed comparison as FraisExpedition. A null type and a set type count as
				// different, and two set values compare by their enum value.
				if ((Nullable<TypeFraisModeExpedition>.Equals(this.typeFraisExpedition, value) != true))
				{
					this.typeFraisExpedition = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.TypeFraisExpedition);
				}
			}
		}
		
		[DataMemberAttribute(Order=40)]
		public Nullable<TypePrix> TypePrixFraisExpedition
		{
			get { return this.typePrixFraisExpedition; }
			set 
			{
				if ((Nullable<TypePrix>.Equals(this.typePrixFraisExpedition, value) != true))
				{
					this.typePrixFraisExpedition = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.TypePrixFraisExpedition);
				}
			}
		}
		
		[DataMemberAttribute(Order=41)]
		public Nullable<decimal> FrancoDePort
		{
			get { return this.francoDePort; }
			set 
			{
				if ((Nullable<decimal>.Equals(this.francoDePort, value) != true))
				{
					this.francoDePort = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.FrancoDePort);
				}
			}
		}
		
		[DataMemberAttribute(Order=42)]
		public Nullable<TypeFrancoModeExpedition> TypeFrancoPort
		{
			get { return this.typeFrancoPort; }
			set 
			{
				if ((Nullable<TypeFrancoModeExpedition>.Equals(this.typeFrancoPort, value) != true))
				{
					this.typeFrancoPort = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.TypeFrancoPort);
				}
			}
		}
		
		[DataMemberAttribute(Order=43)]
		public Nullable<TypePrix> TypePrixFrancoPort
		{
			get { return this.typePrixFrancoPort; }
			set 
			{
				if ((Nullable<TypePrix>.Equals(this.typePrixFrancoPort, value) != true))
				{
					this.typePrixFrancoPort = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.TypePrixFrancoPort);
				}
			}
		}
		
		[DataMemberAttribute(Order=44)]
		public string ExpeditionCodeTaxe1
		{
			get { return this.expeditionCodeTaxe1; }
			set 
			{
				if ((string.Equals(this.expeditionCodeTaxe1, value, StringComparison.Ordinal) != true))
				{
					this.expeditionCodeTaxe1 = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.ExpeditionCodeTaxe1);
				}
			}
		}
		
		[DataMemberAttribute(Order=45)]
		public string ExpeditionCodeTaxe2
		{
			get { return this.expeditionCodeTaxe2; }
			set 
			{
				if ((string.Equals(this.expeditionCodeTaxe2, value, StringComparison.Ordinal) != true))
				{
					this.expeditionCodeTaxe2 = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.ExpeditionCodeTaxe2);
				}
			}
		}
		
		[DataMemberAttribute(Order=46)]
		public string ExpeditionCodeTaxe3
		{
			get { return this.expeditionCodeTaxe3; }
			set 
			{
				if ((string.Equals(this.expeditionCodeTaxe3, value, StringComparison.Ordinal) != true))
				{
					this.expeditionCodeTaxe3 = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.ExpeditionCodeTaxe3);
				}
			}
		}
		
		[DataMemberAttribute(Order=47)]
		public decimal ExpeditionTaux1
		{
			get { return this.expeditionTaux1; }
			set 
			{
				if ((decimal.Equals(this.expeditionTaux1, value) != true))
				{
					this.expeditionTaux1 = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.ExpeditionTaux1);
				}
			}
		}
		
		[DataMemberAttribute(Order=48)]
		public decimal ExpeditionTaux2
		{
			get { return this.expeditionTaux2; }
			set 
			{
				if ((decimal.Equals(this.expeditionTaux2, value) != true))
				{
					this.expeditionTaux2 = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.ExpeditionTaux2);
				}
			}
		}
		
		[DataMemberAttribute(Order=49)]
		public decimal ExpeditionTaux3
		{
			get { return this.expeditionTaux3; }
			set 
			{
				if ((decimal.Equals(this.expeditionTaux3, value) != true))
				{
					this.expeditionTaux3 = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.ExpeditionTaux3);
				}
			}
		}
		
		[DataMemberAttribute(Order=50)]
		public ListInfoLibre InfosLibres
		{
			get { return this.infosLibres; }
			set 
			{
				// object.Equals decides sameness through ListInfoLibre's own Equals, so assigning
				// a different list object may or may not notify depending on that type. Adding or
				// removing entries inside the current list never passes through this setter, so it
				// raises nothing from this class.
				if ((object.Equals(this.infosLibres, value) != true))
				{
					this.infosLibres = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.InfosLibres);
				}
			}
		}
		
		[DataMemberAttribute(Order=51)]
		public string Createur
		{
			get { return this.createur; }
			set 
			{
				if ((string.Equals(this.createur, value, StringComparison.Ordinal) != true))
				{
					this.createur = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.Createur);
				}
			}
		}
		
		[DataMemberAttribute(Order=52)]
		public DateTime DateModification
		{
			get { return this.dateModification; }
			set 
			{
				if ((DateTime.Equals(this.dateModification, value) != true))
				{
					this.dateModification = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.DateModification);
				}
			}
		}
		
		[DataMemberAttribute(Order=53)]
		public decimal MontantHT
		{
			get { return this.montantHT; }
			set 
			{
				// The amount properties are independent fields. Setting MontantHT does not
				// recompute TotalHTNet, TotalTTC, NetAPayer or MontantRegle; whoever fills the
				// document must keep them consistent.
				if ((decimal.Equals(this.montantHT, value) != true))
				{
					this.montantHT = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.MontantHT);
				}
			}
		}
		
		[DataMemberAttribute(Order=54)]
		public DateTime DateCreation
		{
			get { return this.dateCreation; }
			set 
			{
				if ((DateTime.Equals(this.dateCreation, value) != true))
				{
					this.dateCreation = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.DateCreation);
				}
			}
		}
		
		[DataMemberAttribute(Order=55)]
		public string UtilisateurCreateur
		{
			get { return this.utilisateurCreateur; }
			set 
			{
				if ((string.Equals(this.utilisateurCreateur, value, StringComparison.Ordinal) != true))
				{
					this.utilisateurCreateur = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.UtilisateurCreateur);
				}
			}
		}
		
		[DataMemberAttribute(Order=56)]
		public decimal TotalHTNet
		{
			get { return this.totalHTNet; }
			set 
			{
				if ((decimal.Equals(this.totalHTNet, value) != true))
				{
					this.totalHTNet = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.TotalHTNet);
				}
			}
		}
		
		[DataMemberAttribute(Order=57)]
		public decimal TotalTTC
		{
			get { return this.totalTTC; }
			set 
			{
				if ((decimal.Equals(this.totalTTC, value) != true))
				{
					this.totalTTC = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.TotalTTC);
				}
			}
		}
		
		[DataMemberAttribute(Order=58)]
		public decimal NetAPayer
		{
			get { return this.netAPayer; }
			set 
			{
				if ((decimal.Equals(this.netAPayer, value) != true))
				{
					this.netAPayer = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.NetAPayer);
				}
			}
		}
		
		[DataMemberAttribute(Order=59)]
		public decimal MontantRegle
		{
			get { return this.montantRegle; }
			set 
			{
				if ((decimal.Equals(this.montantRegle, value) != true))
				{
					this.montantRegle = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.MontantRegle);
				}
			}
		}
		
		/// <summary>
		/// Order 60 is the highest in this class; a new member added here needs an unused Order so
		/// the existing sequence stays unchanged.
		/// </summary>
		[DataMemberAttribute(Order=60)]
		public string NumeroCentraleAchat
		{
			get { return this.numeroCentraleAchat; }
			set 
			{
				if ((string.Equals(this.numeroCentraleAchat, value, StringComparison.Ordinal) != true))
				{
					this.numeroCentraleAchat = value;
					this.NotifyPropertyChanged(PropertyChangedEventArgsCache.NumeroCentraleAchat);
				}
			}
		}
        #endregion Access methods

        #region INotifyPropertyChanged Members

        /// <summary>
        /// The accessors replace the delegate field lock-free. Each pass builds a new delegate from
        /// a snapshot, then CompareExchange installs it only if the field still holds that
        /// snapshot. If another thread swapped in a different delegate meanwhile, the call returns
        /// that delegate, the loop condition sees the mismatch, and the work repeats from the fresh
        /// value. No subscription is lost under concurrent add or remove.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // The initial read is only a first guess; a stale value just costs one extra pass
                // through the loop.
                PropertyChangedEventHandler currentHandler = PropertyChangedEvent;
                PropertyChangedEventHandler originalHandler;

                do
                {
                    originalHandler = currentHandler;
                    // Delegate.Combine with a null original returns value itself, so the first
                    // subscriber needs no special case. Adding the same handler twice makes it run
                    // twice per change.
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Combine(originalHandler, value);
                    // CompareExchange returns the value the field held before the call. Returning
                    // originalHandler means the swap happened and the loop ends.
                    currentHandler = Interlocked.CompareExchange(ref PropertyChangedEvent, newHandler, originalHandler);
                } while ((object)currentHandler != (object)originalHandler);

            }

            remove
            {
                PropertyChangedEventHandler currentHandler = PropertyChangedEvent;
                PropertyChangedEventHandler originalHandler;

                do
                {
                    originalHandler = currentHandler;
                    // Delegate.Remove drops the last occurrence of value's invocation list. If
                    // value was never added, the delegate comes back unchanged, and removing the
                    // last subscriber leaves null in the field.
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Remove(originalHandler, value);
                    currentHandler = Interlocked.CompareExchange(ref PropertyChangedEvent, newHandler, originalHandler);
                } while ((object)currentHandler != (object)originalHandler);

            }
        }

        /// <summary>
        /// This is protected so derived types can raise notifications for their own properties with
        /// the same mechanism. Setters call it only after storing the new value, so handlers
        /// reading the property see the updated state.
        /// </summary>
        protected void NotifyPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // The field is read once into a local, so a handler removed on another thread
            // between the null test and the call cannot leave nothing to invoke.
            PropertyChangedEventHandler handler = PropertyChangedEvent;
            // Handlers run synchronously on the thread that called the setter. If one throws, the
            // exception escapes from the setter after the field has already changed, and later
            // handlers in the list do not run for that change.
            if (handler != null)
                handler(this, eventArgs);
        }
        #endregion
    }
}
