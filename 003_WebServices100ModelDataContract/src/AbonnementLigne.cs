/*
 * Defines an abstract, change-notifying data contract that DataContractSerializer reads and writes
 * as one of three known derived types. Twelve public members marked DataMember form the serialized
 * contract in a fixed element order. Their setters raise PropertyChanged through
 * OnPropertyChanged, but only when the stored value actually changes. A larger group of protected
 * internal quantity, price, discount, tax and period values sits beside them without DataMember,
 * so it is neither serialized nor announced through the event. Every setter compares the incoming
 * value with the stored one first, so assigning an equal value does nothing.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    /// <summary>
    /// The KnownType attributes let the serializer write and read a member declared as this
    /// abstract type as any of the three listed subclasses. A further subclass would also have to
    /// be made known to the serializer before it could travel through such a member.
    /// </summary>
    [KnownType(typeof(AbonnementLigneTotal))]
    [KnownType(typeof(AbonnementLigneTexte))]
    [KnownType(typeof(AbonnementLigneArticle))]
    [DataContract(Namespace = "http://www.vendor.example/WebServices100")]
    public abstract class AbonnementLigne : INotifyPropertyChanged
    {
        /// <summary>
        /// These are backing fields. Only the first twelve are reached through DataMember
        /// properties. The rest are stored and read only through the protected internal properties
        /// further down.
        /// </summary>
        private int _id;
        private int _idAbonnement;
        private int _numeroLigne;
        private string _reference;
        private string _designation;
        private ReconductionLigne _reconduction;
        private string _createur;
        private DateTime _dateModification;
        private ListInfoLibre _infosLibres;
        private string _texteSupplementaire;
        private DateTime _dateCreation;
        private string _utilisateurCreateur;
        private string _refArticle;
        private int _idGamme1;
        private int _idGamme2;
        private decimal _quantite;
        private decimal _poidsNet;
        private decimal _poidsBrut;
        private RemiseTypeLigne _remiseType1;
        private decimal _remiseValeur1;
        private RemiseTypeLigne _remiseType2;
        private decimal _remiseValeur2;
        private RemiseTypeLigne _remiseType3;
        private decimal _remiseValeur3;
        private decimal _prixUnitaire;
        private decimal _prixUnitaireTTC;
        private string _sectionAnalytique;
        private string _refFournisseur;
        private string _conditionnement;
        private decimal _quantiteConditionnement;
        private TypePrix _ligneTTC;
        private int _idDepot;
        private int _idCollaborateur;
        private decimal _prixRevientUnitaire;
        private decimal _prixUnitaireDevise;
        private decimal _montantHT;
        private decimal _montantTTC;
        private decimal _cmup;
        private string _refArticleCompose;
        private bool _estValorise;
        private bool _estNomenclature;
        private string _codeTaxe1;
        private string _codeTaxe2;
        private string _codeTaxe3;
        private PeriodiciteLigne _periodicite;
        private DateTime _dateDebutFacturation;
        private DateTime _dateFinFacturation;
        private AbonnementProrataLigne _prorata;
        private bool _gestionAnnee;
        private short _nbPeriodes;
        private string _referenceExterne;

        /// <summary>
        /// DataContractSerializer does not run constructors when it deserializes. A deserialized
        /// instance therefore gets Reconduction from the payload, or the enum's default if the
        /// element is absent, and not the value set here.
        /// </summary>
        public AbonnementLigne()
        {
            // This goes through the property setter rather than the field. No handler can be
            // subscribed yet, so nothing is raised. If NonDefini is already the enum's default,
            // the equality check also returns early.
            Reconduction = ReconductionLigne.NonDefini;
        }

        /// <summary>
        /// Order fixes the element sequence in the serialized form, here 0 to 11. The serializer
        /// writes base-class members before those declared in a subclass. Renumbering or inserting
        /// members changes what existing peers expect to read.
        /// </summary>
        [DataMember(Order = 0)]
        public int Id
        {
            get { return _id; }
            set
            {
                // The early return keeps handlers from seeing notifications for assignments that
                // change nothing. The same compare-then-store pattern repeats in every setter
                // below.
                if (_id == value) return;
                _id = value;
                // The field is updated before the event fires. If a handler throws, the exception
                // reaches the caller of the setter, and the new value stays stored.
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Id)));
            }
        }

        [DataMember(Order = 1)]
        public int IdAbonnement
        {
            get { return _idAbonnement; }
            set
            {
                if (_idAbonnement == value) return;
                _idAbonnement = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(IdAbonnement)));
            }
        }

        [DataMember(Order = 2)]
        public int NumeroLigne
        {
            get { return _numeroLigne; }
            set
            {
                if (_numeroLigne == value) return;
                _numeroLigne = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(NumeroLigne)));
            }
        }

        [DataMember(Order = 3)]
        public string Reference
        {
            get { return _reference; }
            set
            {
                // The comparison is ordinal, so "abc" replacing "ABC" counts as a change and
                // raises the event. Two nulls are equal, but null and the empty string are not.
                if (string.Equals(_reference, value, StringComparison.Ordinal)) return;
                _reference = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Reference)));
            }
        }

        [DataMember(Order = 4)]
        public string Designation
        {
            get { return _designation; }
            set
            {
                if (string.Equals(_designation, value, StringComparison.Ordinal)) return;
                _designation = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Designation)));
            }
        }

        [DataMember(Order = 5)]
        public ReconductionLigne Reconduction
        {
            get { return _reconduction; }
            set
            {
                if (_reconduction == value) return;
                _reconduction = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Reconduction)));
            }
        }

        [DataMember(Order = 6)]
        public string Createur
        {
            get { return _createur; }
            set
            {
                if (string.Equals(_createur, value, StringComparison.Ordinal)) return;
                _createur = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Createur)));
            }
        }

        [DataMember(Order = 7)]
        public DateTime DateModification
        {
            get { return _dateModification; }
            set
            {
                // DateTime equality compares ticks only. A value with the same ticks but a
                // different Kind (Utc versus Local, say) is treated as unchanged and is not
                // stored, so the earlier Kind is kept.
                if (DateTime.Equals(_dateModification, value)) return;
                _dateModification = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(DateModification)));
            }
        }

        [DataMember(Order = 8)]
        public ListInfoLibre InfosLibres
        {
            get { return _infosLibres; }
            set
            {
                // The static object.Equals treats two nulls as equal and otherwise defers to
                // ListInfoLibre's own Equals. Adding or removing items inside the same list
                // instance never passes through this setter, so it raises no event.
                if (Equals(_infosLibres, value)) return;
                _infosLibres = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(InfosLibres)));
            }
        }

        [DataMember(Order = 9)]
        public string TexteSupplementaire
        {
            get { return _texteSupplementaire; }
            set
            {
                if (string.Equals(_texteSupplementaire, value, StringComparison.Ordinal)) return;
                _texteSupplementaire = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(TexteSupplementaire)));
            }
        }

        [DataMember(Order = 10)]
        public DateTime DateCreation
        {
            get { return _dateCreation; }
            set
            {
                // As with DateModification, only ticks are compared, so a change of Kind alone is
                // ignored.
                if (DateTime.Equals(_dateCreation, value)) return;
                _dateCreation = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(DateCreation)));
            }
        }

        [DataMember(Order = 11)]
        public string UtilisateurCreateur
        {
            get { return _utilisateurCreateur; }
            set
            {
                if (string.Equals(_utilisateurCreateur, value, StringComparison.Ordinal)) return;
                _utilisateurCreateur = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(UtilisateurCreateur)));
            }
        }

        /// <summary>
        /// This property and all those after it have no DataMember. They are therefore left out of
        /// the serialized contract and lost across a serialize/deserialize round trip. They also
        /// raise no PropertyChanged. Subclasses and code in the same assembly can reach them.
        /// </summary>
        protected internal string RefArticle
        {
            get { return _refArticle; }
            set
            {
                if (string.Equals(_refArticle, value, StringComparison.Ordinal)) return;
                _refArticle = value;
            }
        }

        protected internal int IdGamme1
        {
            get { return _idGamme1; }
            set
            {
                if (_idGamme1 == value) return;
                _idGamme1 = value;
            }
        }

        protected internal int IdGamme2
        {
            get { return _idGamme2; }
            set
            {
                if (_idGamme2 == value) return;
                _idGamme2 = value;
            }
        }

        protected internal decimal Quantite
        {
            get { return _quantite; }
            set
            {
                // decimal.Equals compares numeric value and ignores scale. Assigning 1.00m when
                // 1.0m is stored returns early, and the stored value keeps one decimal place.
                if (decimal.Equals(_quantite, value)) return;
                _quantite = value;
            }
        }

        protected internal decimal PoidsNet
        {
            get { return _poidsNet; }
            set
            {
                if (decimal.Equals(_poidsNet, value)) return;
                _poidsNet = value;
            }
        }

        protected internal decimal PoidsBrut
        {
            get { return _poidsBrut; }
            set
            {
                if (decimal.Equals(_poidsBrut, value)) return;
                _poidsBrut = value;
            }
        }

        protected internal RemiseTypeLigne RemiseType1
        {
            get { return _remiseType1; }
            set
            {
                // Enum comparison is by underlying value. The setter accepts any value of that
                // underlying type, including one that names no member of RemiseTypeLigne.
                if (_remiseType1 == value) return;
                _remiseType1 = value;
            }
        }

        protected internal decimal RemiseValeur1
        {
            get { return _remiseValeur1; }
            set
            {
                // Each of the three discount values is stored independently of its RemiseType.
                // Nothing here checks its sign or range, or combines it with the price or amounts.
                if (decimal.Equals(_remiseValeur1, value)) return;
                _remiseValeur1 = value;
            }
        }

        protected internal RemiseTypeLigne RemiseType2
        {
            get { return _remiseType2; }
            set
            {
                if (_remiseType2 == value) return;
                _remiseType2 = value;
            }
        }

        protected internal decimal RemiseValeur2
        {
            get { return _remiseValeur2; }
            set
            {
                if (decimal.Equals(_remiseValeur2, value)) return;
                _remiseValeur2 = value;
            }
        }

        protected internal RemiseTypeLigne RemiseType3
        {
            get { return _remiseType3; }
            set
            {
                if (_remiseType3 == value) return;
                _remiseType3 = value;
            }
        }

        protected internal decimal RemiseValeur3
        {
            get { return _remiseValeur3; }
            set
            {
                if (decimal.Equals(_remiseValeur3, value)) return;
                _remiseValeur3 = value;
            }
        }

        /// <summary>
        /// The setters do not keep PrixUnitaire, PrixUnitaireTTC, MontantHT and MontantTTC
        /// consistent with each other or with Quantite. Changing one raises no event and recomputes
        /// nothing.
        /// </summary>
        protected internal decimal PrixUnitaire
        {
            get { return _prixUnitaire; }
            set
            {
                if (decimal.Equals(_prixUnitaire, value)) return;
                _prixUnitaire = value;
            }
        }

        protected internal decimal PrixUnitaireTTC
        {
            get { return _prixUnitaireTTC; }
            set
            {
                if (decimal.Equals(_prixUnitaireTTC, value)) return;
                _prixUnitaireTTC = value;
            }
        }

        protected internal string SectionAnalytique
        {
            get { return _sectionAnalytique; }
            set
            {
                if (string.Equals(_sectionAnalytique, value, StringComparison.Ordinal)) return;
                _sectionAnalytique = value;
            }
        }

        protected internal string RefFournisseur
        {
            get { return _refFournisseur; }
            set
            {
                if (string.Equals(_refFournisseur, value, StringComparison.Ordinal)) return;
                _refFournisseur = value;
            }
        }

        protected internal string Conditionnement
        {
            get { return _conditionnement; }
            set
            {
                if (string.Equals(_conditionnement, value, StringComparison.Ordinal)) return;
                _conditionnement = value;
            }
        }

        protected internal decimal QuantiteConditionnement
        {
            get { return _quantiteConditionnement; }
            set
            {
                // No relation to Quantite or Conditionnement is enforced. Zero and negative values
                // are stored as given.
                if (decimal.Equals(_quantiteConditionnement, value)) return;
                _quantiteConditionnement = value;
            }
        }

        protected internal TypePrix LigneTTC
        {
            get { return _ligneTTC; }
            set
            {
                if (_ligneTTC == value) return;
                _ligneTTC = value;
            }
        }

        protected internal int IdDepot
        {
            get { return _idDepot; }
            set
            {
                if (_idDepot == value) return;
                _idDepot = value;
            }
        }

        protected internal int IdCollaborateur
        {
            get { return _idCollaborateur; }
            set
            {
                if (_idCollaborateur == value) return;
                _idCollaborateur = value;
            }
        }

        protected internal decimal PrixRevientUnitaire
        {
            get { return _prixRevientUnitaire; }
            set
            {
                // Like the other decimal setters, this stores any value, including negative ones.
                // It only skips values that are numerically equal to the current one, whatever
                // their scale.
                if (decimal.Equals(_prixRevientUnitaire, value)) return;
                _prixRevientUnitaire = value;
            }
        }

        protected internal decimal PrixUnitaireDevise
        {
            get { return _prixUnitaireDevise; }
            set
            {
                if (decimal.Equals(_prixUnitaireDevise, value)) return;
                _prixUnitaireDevise = value;
            }
        }

        protected internal decimal MontantHT
        {
            get { return _montantHT; }
            set
            {
                if (decimal.Equals(_montantHT, value)) return;
                _montantHT = value;
            }
        }

        protected internal decimal MontantTTC
        {
            get { return _montantTTC; }
            set
            {
                if (decimal.Equals(_montantTTC, value)) return;
                _montantTTC = value;
            }
        }

        protected internal decimal CMUP
        {
            get { return _cmup; }
            set
            {
                if (decimal.Equals(_cmup, value)) return;
                _cmup = value;
            }
        }

        protected internal string RefArticleCompose
        {
            get { return _refArticleCompose; }
            set
            {
                if (string.Equals(_refArticleCompose, value, StringComparison.Ordinal)) return;
                _refArticleCompose = value;
            }
        }

        protected internal bool EstValorise
        {
            get { return _estValorise; }
            set
            {
                if (_estValorise == value) return;
                _estValorise = value;
            }
        }

        protected internal bool EstNomenclature
        {
            get { return _estNomenclature; }
            set
            {
                if (_estNomenclature == value) return;
                _estNomenclature = value;
            }
        }

        protected internal string CodeTaxe1
        {
            get { return _codeTaxe1; }
            set
            {
                if (string.Equals(_codeTaxe1, value, StringComparison.Ordinal)) return;
                _codeTaxe1 = value;
            }
        }

        protected internal string CodeTaxe2
        {
            get { return _codeTaxe2; }
            set
            {
                if (string.Equals(_codeTaxe2, value, StringComparison.Ordinal)) return;
                _codeTaxe2 = value;
            }
        }

        protected internal string CodeTaxe3
        {
            get { return _codeTaxe3; }
            set
            {
                if (string.Equals(_codeTaxe3, value, StringComparison.Ordinal)) return;
                _codeTaxe3 = value;
            }
        }

        protected internal PeriodiciteLigne Periodicite
        {
            get { return _periodicite; }
            set
            {
                if (_periodicite == value) return;
                _periodicite = value;
            }
        }

        protected internal DateTime DateDebutFacturation
        {
            get { return _dateDebutFacturation; }
            set
            {
                // The two billing dates are set independently. Nothing checks that the start
                // precedes DateFinFacturation, and either may stay at default(DateTime) if never
                // assigned.
                if (DateTime.Equals(_dateDebutFacturation, value)) return;
                _dateDebutFacturation = value;
            }
        }

        protected internal DateTime DateFinFacturation
        {
            get { return _dateFinFacturation; }
            set
            {
                if (DateTime.Equals(_dateFinFacturation, value)) return;
                _dateFinFacturation = value;
            }
        }

        protected internal AbonnementProrataLigne Prorata
        {
            get { return _prorata; }
            set
            {
                // The check uses the == operator for AbonnementProrataLigne, whatever that
                // operator resolves to for the type. The stored value is replaced only when the
                // comparison reports a difference.
                if (_prorata == value) return;
                _prorata = value;
            }
        }

        protected internal bool GestionAnnee
        {
            get { return _gestionAnnee; }
            set
            {
                if (_gestionAnnee == value) return;
                _gestionAnnee = value;
            }
        }

        protected internal short NbPeriodes
        {
            get { return _nbPeriodes; }
            set
            {
                // NbPeriodes is a short, so it is limited to -32768 through 32767. Zero and
                // negative counts are accepted without a check.
                if (_nbPeriodes == value) return;
                _nbPeriodes = value;
            }
        }

        protected internal string ReferenceExterne
        {
            get { return _referenceExterne; }
            set
            {
                if (string.Equals(_referenceExterne, value, StringComparison.Ordinal)) return;
                _referenceExterne = value;
            }
        }

        /// <summary>
        /// The field: target puts NonSerialized on the compiler-generated delegate field.
        /// Subscribers are then kept out of formatter-based serialization. DataContractSerializer
        /// skips the event anyway, because it carries no DataMember.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every public DataMember setter calls this method after storing its new value. Handlers
        /// run synchronously on the thread that performed the assignment, in subscription order.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // The delegate is read once into a local before the null check. A handler removed on
            // another thread between the check and the call can then no longer turn the invocation
            // into a NullReferenceException.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, eventArgs);
        }
    }
}
