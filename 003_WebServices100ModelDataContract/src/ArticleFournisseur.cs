/*
 * Holds one supplier record for an article as a data contract whose twenty-three members are
 * serialized in the fixed Order 0 to 22. It raises PropertyChanged whenever a setter stores a
 * different value. Every setter follows the same path: it compares the incoming value with the
 * backing field, returns early when they are equal, and otherwise stores the value and passes the
 * matching args object from PropertyChangedEventArgsCache to OnPropertyChanged. Because the data
 * members are the properties, deserialization runs these setters too. No handler can be attached
 * to a brand-new instance at that point, so nothing is raised.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    /// <summary>
    /// Every member has an explicit Order, so DataContractSerializer writes and reads them in that
    /// sequence rather than alphabetically; renumbering a member or inserting one in the middle
    /// changes the order the other side sees on the wire.
    /// </summary>
    [DataContract(Namespace = "http://www.veldevo.example/WebServices100")]
    public class ArticleFournisseur : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields start at their defaults (null strings, zero numbers, false,
        /// DateTime.MinValue) and change only through the setters below.
        /// </summary>
        private string _idArticle;
        [DataMember(Order = 0)]
        public string IdArticle
        {
            get { return _idArticle; }
            set
            {
                // Ordinal comparison is case-sensitive, so changing "abc" to "ABC" stores the new
                // value and raises the event, while null to null returns early with no event.
                if (string.Equals(_idArticle, value, StringComparison.Ordinal))
                    return;

                _idArticle = value;
                // The args object comes from PropertyChangedEventArgsCache, so that class needs a
                // member for every notifying property, and the property name handlers receive
                // comes from that object, not from this setter.
                OnPropertyChanged(Model.DataContract.PropertyChangedEventArgsCache.IdArticle);
            }
        }
        private string _idFournisseur;
        [DataMember(Order = 1)]
        public string IdFournisseur
        {
            get { return _idFournisseur; }
            set
            {
                if (string.Equals(_idFournisseur, value, StringComparison.Ordinal))
                    return;

                _idFournisseur = value;
                OnPropertyChanged(Model.DataContract.PropertyChangedEventArgsCache.IdFournisseur);
            }
        }
        private string _referenceFournisseur;
        [DataMember(Order = 2)]
        public string ReferenceFournisseur
        {
            get { return _referenceFournisseur; }
            set
            {
                if (string.Equals(_referenceFournisseur, value, StringComparison.Ordinal))
                    return;

                _referenceFournisseur = value;
                OnPropertyChanged(Model.DataContract.PropertyChangedEventArgsCache.ReferenceFournisseur);
            }
        }
        private decimal _prixAchat;
        [DataMember(Order = 3)]
        public decimal PrixAchat
        {
            get { return _prixAchat; }
            set
            {
                // decimal.Equals ignores scale: setting 1.00m while the field holds 1.0m returns
                // early, so the field keeps 1.0m and no event is raised, which shows if the stored
                // value is later formatted or sent.
                if (decimal.Equals(_prixAchat, value))
                    return;

                _prixAchat = value;
                OnPropertyChanged(Model.DataContract.PropertyChangedEventArgsCache.PrixAchat);
            }
        }
        private int _idUnite;
        [DataMember(Order = 4)]
        public int IdUnite
        {
            get { return _idUnite; }
            set
            {
                // Setting the value already held, including 0 on a fresh instance, raises no
                // event.
                if (_idUnite == value)
                    return;

                _idUnite = value;
                OnPropertyChanged(Model.DataContract.PropertyChangedEventArgsCache.IdUnite);
            }
        }
        private decimal _conversion;
        [DataMember(Order = 5)]
        public decimal Conversion
        {
            get { return _conversion; }
            set
            {
                if (decimal.Equals(_conversion, value))
                    return;

                _conversion = value;
                OnPropertyChanged(Model.DataContract.PropertyChangedEventArgsCache.Conversion);
            }
        }
        private decimal _diviseurConversion;
        [DataMember(Order = 6)]
        public decimal DiviseurConversion
        {
            get { return _diviseurConversion; }
            set
            {
                if (decimal.Equals(_diviseurConversion, value))
                    return;

                _diviseurConversion = value;
                OnPropertyChanged(Model.DataContract.PropertyChangedEventArgsCache.DiviseurConversion);
            }
        }
        /// <summary>
        /// No range check: negative values are stored and notified like any other.
        /// </summary>
        private int _delaiApprovisionementEnJours;
        [DataMember(Order = 7)]
        public int DelaiApprovisionementEnJours
        {
            get { return _delaiApprovisionementEnJours; }
            set
            {
                if (_delaiApprovisionementEnJours == value)
                    return;

                _delaiApprovisionementEnJours = value;
                OnPropertyChanged(Model.DataContract.PropertyChangedEventArgsCache.DelaiApprovisionementEnJours);
            }
        }
        private int _garantieEnMois;
        [DataMember(Order = 8)]
        public int GarantieEnMois
        {
            get { return _garantieEnMois; }
            set
            {
                if (_garantieEnMois == value)
                    return;

                _garantieEnMois = value;
                OnPropertyChanged(Model.DataContract.PropertyChangedEventArgsCache.GarantieEnMois);
            }
        }
        private decimal _colisage;
        [DataMember(Order = 9)]
        public decimal Colisage
        {
            get { return _colisage; }
            set
            {
                if (decimal.Equals(_colisage, value))
                    return;

                _colisage = value;
                OnPropertyChanged(Model.DataContract.PropertyChangedEventArgsCache.Colisage);
            }
        }
        private decimal _quantiteMini;
        [DataMember(Order = 10)]
        public decimal QuantiteMini
        {
            get { return _quantiteMini; }
            set
            {
                if (decimal.Equals(_quantiteMini, value))
                    return;

                _quantiteMini = value;
                OnPropertyChanged(Model.DataContract.PropertyChangedEventArgsCache.QuantiteMini);
            }
        }
        private TypeTarificationFournisseur _typeTarification;
        [DataMember(Order = 11)]
        public TypeTarificationFournisseur TypeTarification
        {
            get { return _typeTarification; }
            set
            {
                // Enum values compare by their underlying number, and any differing value, named
                // or not, is stored without validation.
                if (_typeTarification == value)
                    return;

                _typeTarification = value;
                OnPropertyChanged(Model.DataContract.PropertyChangedEventArgsCache.TypeTarification);
            }
        }
        private int _gamme;
        [DataMember(Order = 12)]
        public int Gamme
        {
            get { return _gamme; }
            set
            {
                if (_gamme == value)
                    return;

                _gamme = value;
                OnPropertyChanged(Model.DataContract.PropertyChangedEventArgsCache.Gamme);
            }
        }
        private bool _estFournisseurPrincipal;
        [DataMember(Order = 13)]
        public bool EstFournisseurPrincipal
        {
            get { return _estFournisseurPrincipal; }
            set
            {
                if (_estFournisseurPrincipal == value)
                    return;

                _estFournisseurPrincipal = value;
                OnPropertyChanged(Model.DataContract.PropertyChangedEventArgsCache.EstFournisseurPrincipal);
            }
        }
        private decimal _prixAchatDevise;
        [DataMember(Order = 14)]
        public decimal PrixAchatDevise
        {
            get { return _prixAchatDevise; }
            set
            {
                if (decimal.Equals(_prixAchatDevise, value))
                    return;

                _prixAchatDevise = value;
                OnPropertyChanged(Model.DataContract.PropertyChangedEventArgsCache.PrixAchatDevise);
            }
        }
        private int _idDevise;
        [DataMember(Order = 15)]
        public int IdDevise
        {
            get { return _idDevise; }
            set
            {
                if (_idDevise == value)
                    return;

                _idDevise = value;
                OnPropertyChanged(Model.DataContract.PropertyChangedEventArgsCache.IdDevise);
            }
        }
        private decimal _remise;
        [DataMember(Order = 16)]
        public decimal Remise
        {
            get { return _remise; }
            set
            {
                if (decimal.Equals(_remise, value))
                    return;

                _remise = value;
                OnPropertyChanged(Model.DataContract.PropertyChangedEventArgsCache.Remise);
            }
        }
        private TypeRemise _typeRemise;
        [DataMember(Order = 17)]
        public TypeRemise TypeRemise
        {
            get { return _typeRemise; }
            set
            {
                if (_typeRemise == value)
                    return;

                _typeRemise = value;
                OnPropertyChanged(Model.DataContract.PropertyChangedEventArgsCache.TypeRemise);
            }
        }
        /// <summary>
        /// An empty string and null are different values here, so switching between them stores the
        /// new value and raises the event.
        /// </summary>
        private string _codeBarres;
        [DataMember(Order = 18)]
        public string CodeBarres
        {
            get { return _codeBarres; }
            set
            {
                if (string.Equals(_codeBarres, value, StringComparison.Ordinal))
                    return;

                _codeBarres = value;
                OnPropertyChanged(Model.DataContract.PropertyChangedEventArgsCache.CodeBarres);
            }
        }
        private string _createur;
        [DataMember(Order = 19)]
        public string Createur
        {
            get { return _createur; }
            set
            {
                if (string.Equals(_createur, value, StringComparison.Ordinal))
                    return;

                _createur = value;
                OnPropertyChanged(Model.DataContract.PropertyChangedEventArgsCache.Createur);
            }
        }
        private DateTime _dateModification;
        [DataMember(Order = 20)]
        public DateTime DateModification
        {
            get { return _dateModification; }
            set
            {
                // DateTime.Equals compares ticks only and ignores Kind, so assigning the same
                // instant with a different Kind (Local instead of Utc, equal ticks) returns early
                // and the field keeps its old Kind.
                if (DateTime.Equals(_dateModification, value))
                    return;

                _dateModification = value;
                OnPropertyChanged(Model.DataContract.PropertyChangedEventArgsCache.DateModification);
            }
        }
        private DateTime _dateCreation;
        [DataMember(Order = 21)]
        public DateTime DateCreation
        {
            get { return _dateCreation; }
            set
            {
                // A fresh instance holds DateTime.MinValue here, so assigning MinValue before
                // anything else raises no event.
                if (DateTime.Equals(_dateCreation, value))
                    return;

                _dateCreation = value;
                OnPropertyChanged(Model.DataContract.PropertyChangedEventArgsCache.DateCreation);
            }
        }
        private string _utilisateurCreateur;
        [DataMember(Order = 22)]
        public string UtilisateurCreateur
        {
            get { return _utilisateurCreateur; }
            set
            {
                if (string.Equals(_utilisateurCreateur, value, StringComparison.Ordinal))
                    return;

                _utilisateurCreateur = value;
                OnPropertyChanged(Model.DataContract.PropertyChangedEventArgsCache.UtilisateurCreateur);
            }
        }

        /// <summary>
        /// The attribute targets the compiler-generated delegate field, so formatters that honour
        /// NonSerialized skip the subscribers; DataContractSerializer ignores the event anyway
        /// because it is not a data member.
        /// </summary>
        [field: NonSerialized()]
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The null-conditional call does nothing when no handler is attached. Handlers run
        /// synchronously inside the setter, after the field has already changed, so an exception
        /// thrown by a handler leaves the new value stored and propagates out of the property set.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }
	}
}
