/*
 * Holds one article's stock at a single storage location within a depot as a WCF data contract,
 * raising change notifications as its properties are set. Its first six members mirror those of
 * StockDepot in name and order. The location members and the audit members follow them. As in
 * StockDepot, each property setter skips equal values, stores new ones and calls OnPropertyChanged
 * with an argument object from PropertyChangedEventArgsCache. Serialization goes through these
 * properties in the order given by DataMember.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace WebServices100.Model.DataContract
{
    ///<summary>
    /// <para>Data Contract d'un stock par emplacement d'un article</para>
    ///</summary>
    [DataContract(Namespace = "http://www.veldevo.lu/WebServices100")]
    public class StockEmplacement : INotifyPropertyChanged
    {
        /// <summary>
        /// Until a setter runs, the ints hold 0, the strings null and the DateTimes
        /// DateTime.MinValue.
        /// </summary>
        private int _idDepot;
        private string _refArticle;
        private int _idGamme1;
        private int _idGamme2;
        private decimal _qteStock;
        private decimal _stockPrepare;
        private int _idEmplacement;
        private string _intituleEmplacement;
        /// <summary>
        /// Holds the value of the TypeEmplacement property and is serialized through it at Order 8.
        /// </summary>
        private TypeEmplacement _typeEmplacement;
        private string _createur;
        private DateTime _dateModification;
        private DateTime _dateCreation;
        private string _utilisateurCreateur;

        /// <summary>
        /// DataContractSerializer does not run this constructor when deserializing, so
        /// initialization placed here would not apply to received objects.
        /// </summary>
        public StockEmplacement()
        {
        }

        /// <summary>
        /// Orders 0 to 5 match those of StockDepot, while the orders from 6 on have their own
        /// numbering; changing any Order changes the contract's element sequence.
        /// </summary>
        [DataMember(Order = 0)]
        public int IdDepot { get => _idDepot;
            set
            {
                // An equal value returns early, so no notification fires for an assignment that
                // does not change the state.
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
                // String equality is by content, so null and "" are different values and switching
                // between them raises the event.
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
                // Decimal comparison ignores scale, so replacing 2.5m with 2.50m keeps 2.5m and
                // raises nothing.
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
        public int IdEmplacement { get => _idEmplacement;
            set
            {
                if (_idEmplacement == value)
                    return;
                _idEmplacement = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.IdEmplacement);
            }
        }
        [DataMember(Order = 7)]
        public string IntituleEmplacement { get => _intituleEmplacement;
            set
            {
                if (_intituleEmplacement == value)
                    return;
                _intituleEmplacement = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.IntituleEmplacement);
            }
        }
        [DataMember(Order = 8)]
        public TypeEmplacement TypeEmplacement { get => _typeEmplacement;
            set
            {
                // The setter compares with the == defined for TypeEmplacement and raises the event
                // only when that comparison reports a difference.
                if (_typeEmplacement == value)
                    return;
                _typeEmplacement = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.TypeEmplacement);
            }
        }
        [DataMember(Order = 9)]
        public string Createur { get => _createur;
            set
            {
                if (_createur == value)
                    return;
                _createur = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.Createur);
            }
        }
        [DataMember(Order = 10)]
        public DateTime DateModification { get => _dateModification;
            set
            {
                // DateTime equality looks only at ticks, so a value differing only in Kind is not
                // stored and raises no event.
                if (_dateModification == value)
                    return;
                _dateModification = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.DateModification);
            }
        }
        [DataMember(Order = 11)]
        public DateTime DateCreation { get => _dateCreation;
            set
            {
                if (_dateCreation == value)
                    return;
                _dateCreation = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.DateCreation);
            }
        }
        [DataMember(Order = 12)]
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
            // The delegate is read once into a local, so a concurrent unsubscribe cannot turn it
            // null between the check and the call.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                // Subscribers run on the caller's thread before the setter returns, and an
                // exception they throw comes out of the property assignment.
                handler(this, eventArgs);
            }
        }
    }
}
