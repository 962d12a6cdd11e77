/*
 * Holds one article's stock figures for a single depot as a WCF data contract, and tells bound
 * listeners about each change. Each private field backs exactly one public property. DataMember
 * sits on the properties, so the serializer reads and writes through the getters and setters
 * rather than the fields. Every setter compares the incoming value with the stored one and returns
 * early when they are equal. Otherwise it stores the value and passes an argument object from
 * PropertyChangedEventArgsCache to OnPropertyChanged. That method raises PropertyChanged to
 * whoever is subscribed at that moment.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace WebServices100.Model.DataContract
{
    ///<summary>
    /// <para>Data Contract d'un stock par dépôt d'un article</para>
    ///</summary>
    [DataContract(Namespace = "http://www.veldevo.lu/WebServices100")]
    public class StockDepot : INotifyPropertyChanged
    {
        /// <summary>
        /// Until a setter runs, the ints hold 0, the bools false and the strings null, and these
        /// defaults are what gets serialized.
        /// </summary>
        private int _idDepot;
        private string _refArticle;
        private int _idGamme1;
        private int _idGamme2;
        /// <summary>
        /// The decimal quantities are not checked for sign or range, and no setter relates one
        /// quantity to another, such as QteMini to QteMaxi.
        /// </summary>
        private decimal _qteStock;
        private decimal _stockPrepare;
        private decimal _qteReserve;
        private decimal _qteCommmande;
        private decimal _qteMini;
        private decimal _qteMaxi;
        private bool _estPrincipal;
        private int _idEmplacementPrincipal;
        private decimal _montantStock;
        private bool _stockMouvemente;
        private string _createur;
        /// <summary>
        /// Before a setter runs, the DateTime fields hold DateTime.MinValue, not a null or empty
        /// date.
        /// </summary>
        private DateTime _dateModification;
        private DateTime _dateCreation;
        private string _utilisateurCreateur;

        /// <summary>
        /// DataContractSerializer builds instances without calling this constructor, so any setup
        /// added here would be skipped for objects received over the wire.
        /// </summary>
        public StockDepot()
        {
        }

        /// <summary>
        /// Order fixes the element sequence in the serialized contract, from 0 here up to 17 on
        /// UtilisateurCreateur; renumbering changes the wire format that peers expect.
        /// </summary>
        [DataMember(Order = 0)]
        public int IdDepot { get => _idDepot;
            set
            {
                // Assigning the value already held raises no event, so repeated assignments do not
                // notify bindings again.
                if (_idDepot == value)
                    return;
                _idDepot = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.IdDepot);
            }
        }
        [DataMember(Order = 1)]
        public string RefArticle { get => _refArticle;
            set
            {
                // String == compares contents ordinally, so assigning an equal copy raises
                // nothing, while changing null to "" counts as a change and does raise.
                if (_refArticle == value)
                    return;
                _refArticle = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.RefArticle);
            }
        }
        [DataMember(Order = 2)]
        public int IdGamme1 { get => _idGamme1;
            set
            {
                if (_idGamme1 == value)
                    return;
                _idGamme1 = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.IdGamme1);
            }
        }
        [DataMember(Order = 3)]
        public int IdGamme2 { get => _idGamme2;
            set
            {
                if (_idGamme2 == value)
                    return;
                _idGamme2 = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.IdGamme2);
            }
        }
        [DataMember(Order = 4)]
        public decimal QteStock { get => _qteStock;
            set
            {
                // Decimal == ignores scale: if 1.0m is stored, assigning 1.00m returns here, keeps
                // 1.0m and raises no event.
                if (_qteStock == value)
                    return;
                _qteStock = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.QteStock);
            }
        }
        [DataMember(Order = 5)]
        public decimal StockPrepare { get => _stockPrepare;
            set
            {
                if (_stockPrepare == value)
                    return;
                _stockPrepare = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.StockPrepare);
            }
        }
        [DataMember(Order = 6)]
        public decimal QteReserve { get => _qteReserve;
            set
            {
                if (_qteReserve == value)
                    return;
                _qteReserve = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.QteReserve);
            }
        }
        [DataMember(Order = 7)]
        public decimal QteCommmande { get => _qteCommmande;
            set
            {
                if (_qteCommmande == value)
                    return;
                _qteCommmande = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.QteCommmande);
            }
        }
        [DataMember(Order = 8)]
        public decimal QteMini { get => _qteMini;
            set
            {
                if (_qteMini == value)
                    return;
                _qteMini = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.QteMini);
            }
        }
        [DataMember(Order = 9)]
        public decimal QteMaxi { get => _qteMaxi;
            set
            {
                if (_qteMaxi == value)
                    return;
                _qteMaxi = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.QteMaxi);
            }
        }
        [DataMember(Order = 10)]
        public bool EstPrincipal { get => _estPrincipal;
            set
            {
                // For a bool, the event fires only when the value actually flips.
                if (_estPrincipal == value)
                    return;
                _estPrincipal = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.EstPrincipal);
            }
        }
        [DataMember(Order = 11)]
        public int IdEmplacementPrincipal { get => _idEmplacementPrincipal;
            set
            {
                if (_idEmplacementPrincipal == value)
                    return;
                _idEmplacementPrincipal = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.IdEmplacementPrincipal);
            }
        }
        [DataMember(Order = 12)]
        public decimal MontantStock { get => _montantStock;
            set
            {
                if (_montantStock == value)
                    return;
                _montantStock = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.MontantStock);
            }
        }
        [DataMember(Order = 13)]
        public bool StockMouvemente { get => _stockMouvemente;
            set
            {
                if (_stockMouvemente == value)
                    return;
                _stockMouvemente = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.StockMouvemente);
            }
        }
        [DataMember(Order = 14)]
        public string Createur { get => _createur;
            set
            {
                if (_createur == value)
                    return;
                _createur = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.Createur);
            }
        }
        [DataMember(Order = 15)]
        public DateTime DateModification { get => _dateModification;
            set
            {
                // DateTime == compares ticks only and ignores Kind, so the same instant assigned
                // with another Kind is dropped: the old Kind stays and no event fires.
                if (_dateModification == value)
                    return;
                _dateModification = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.DateModification);
            }
        }
        [DataMember(Order = 16)]
        public DateTime DateCreation { get => _dateCreation;
            set
            {
                if (_dateCreation == value)
                    return;
                _dateCreation = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.DateCreation);
            }
        }
        [DataMember(Order = 17)]
        public string UtilisateurCreateur { get => _utilisateurCreateur;
            set
            {
                if (_utilisateurCreateur == value)
                    return;
                _utilisateurCreateur = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.UtilisateurCreateur);
            }
        }
        ///<summary>
        /// Cet evenement est declenche lorsqu'une propriete est modifiee
        ///</summary>
        public event PropertyChangedEventHandler PropertyChanged;

        ///<summary>
        /// Cette methode est declenchee lorsqu'une propriete est modifiee
        ///</summary>
        ///<param name="eventArgs">Parametres de l'evenement de modification de la propriete</param>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // The delegate is copied to a local first, so a last unsubscribe from another thread
            // between the null check and the call cannot leave a null to invoke.
            PropertyChangedEventHandler handler = PropertyChanged;
            // With no subscribers, as during serialization, the change is stored silently.
            if (handler != null)
            {
                // Handlers run synchronously inside the setter after the field is updated, so an
                // exception from a handler leaves the new value in place and escapes from the
                // setter.
                handler(this, eventArgs);
            }
        }
    }
}
