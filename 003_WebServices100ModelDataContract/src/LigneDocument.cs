/*
 * Defines the abstract base for a document line as a data contract. Every public property follows
 * one pattern: compare with the backing field, store only on a difference, then raise
 * PropertyChanged with the matching PropertyChangedEventArgsCache entry. The typed constructor
 * sets TypeDocument, then derives Domaine from it with a switch. Both setters are protected, so
 * outside code gets the pair only through that constructor or through deserialization, and
 * subclasses can still change them. ReferenceExterne is the only value kept outside both the
 * contract and change notification.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    /// <summary>
    /// DataContractSerializer knows only the declared type, so these KnownType entries let a
    /// LigneTotal, LigneArticleInsertNomenclature, LigneArticle or LigneTexte instance pass where
    /// LigneDocument is declared. Without them it rejects the subclass at serialization time.
    /// </summary>
    [DataContract(Namespace = "http://www.veldevo.example/WebServices100")]
    [KnownType(typeof(LigneTotal))]
    [KnownType(typeof(LigneArticleInsertNomenclature))]
    [KnownType(typeof(LigneArticle))]
    [KnownType(typeof(LigneTexte))]
    public abstract class LigneDocument : INotifyPropertyChanged
    {
        /// <summary>
        /// DebuggerBrowsable Never hides each backing field in the debugger, so only the properties
        /// show. The fields hold the values the setters compare against.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TypeDocument _typeDocument;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DomaineDocument _domaine;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _numeroDocument;
        /// <summary>
        /// The DE, BC, BL and PL number and date pairs are stored independently of NumeroDocument
        /// and Date; nothing in this class keeps them consistent with one another.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _numeroDocumentDE;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _numeroDocumentBC;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _numeroDocumentBL;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _numeroDocumentPL;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _date;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _dateDE;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _dateBC;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _dateBL;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _datePL;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _numeroLigne;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _designation;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _createur;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _dateModification;
        /// <summary>
        /// Holds a reference to a ListInfoLibre, so changes made inside that object are not seen by
        /// the InfosLibres setter.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ListInfoLibre _infosLibres;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _dateCreation;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _utilisateurCreateur;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _texteSupplementaire;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _numeroTiers;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _referenceExterne;

        [DataMember(Order = 0)]
        public int Id
        {
            get { return _id; }

            set
            {
                // Plain int comparison: re-assigning the same id stores nothing and raises no
                // event.
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.Id);
                }
            }
        }

        /// <summary>
        /// The setter is protected, yet DataContractSerializer still fills this member when
        /// deserializing, because it can set non-public setters of DataMember properties.
        /// </summary>
        [DataMember(Order = 1)]
        public TypeDocument TypeDocument
        {
            get { return _typeDocument; }

            protected set
            {
                // Enum values compare by their underlying number, so two names sharing a value
                // count as unchanged.
                if (_typeDocument != value)
                {
                    _typeDocument = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.TypeDocument);
                }
            }
        }

        [DataMember(Order = 2)]
        public DomaineDocument Domaine
        {
            get { return _domaine; }

            protected set
            {
                if (_domaine != value)
                {
                    _domaine = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.Domaine);
                }
            }
        }

        [DataMember(Order = 3)]
        public string NumeroDocument
        {
            get { return _numeroDocument; }

            set
            {
                // Ordinal comparison makes case differences count as changes, and setting "" over
                // null stores it and raises the event.
                if (!string.Equals(_numeroDocument, value, StringComparison.Ordinal))
                {
                    _numeroDocument = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.NumeroDocument);
                }
            }
        }

        [DataMember(Order = 4)]
        public string NumeroDocumentDE
        {
            get { return _numeroDocumentDE; }

            set
            {
                if (!string.Equals(_numeroDocumentDE, value, StringComparison.Ordinal))
                {
                    _numeroDocumentDE = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.NumeroDocumentDE);
                }
            }
        }

        [DataMember(Order = 5)]
        public string NumeroDocumentBC
        {
            get { return _numeroDocumentBC; }

            set
            {
                if (!string.Equals(_numeroDocumentBC, value, StringComparison.Ordinal))
                {
                    _numeroDocumentBC = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.NumeroDocumentBC);
                }
            }
        }

        [DataMember(Order = 6)]
        public string NumeroDocumentBL
        {
            get { return _numeroDocumentBL; }

            set
            {
                if (!string.Equals(_numeroDocumentBL, value, StringComparison.Ordinal))
                {
                    _numeroDocumentBL = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.NumeroDocumentBL);
                }
            }
        }

        [DataMember(Order = 7)]
        public string NumeroDocumentPL
        {
            get { return _numeroDocumentPL; }

            set
            {
                if (!string.Equals(_numeroDocumentPL, value, StringComparison.Ordinal))
                {
                    _numeroDocumentPL = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.NumeroDocumentPL);
                }
            }
        }

        [DataMember(Order = 8)]
        public DateTime Date
        {
            get { return _date; }

            set
            {
                // DateTime.Equals compares ticks only and ignores Kind, so a value differing only
                // in Kind is not stored.
                if (!DateTime.Equals(_date, value))
                {
                    _date = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.Date);
                }
            }
        }

        [DataMember(Order = 9)]
        public DateTime DateDE
        {
            get { return _dateDE; }

            set
            {
                if (!DateTime.Equals(_dateDE, value))
                {
                    _dateDE = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.DateDE);
                }
            }
        }

        [DataMember(Order = 10)]
        public DateTime DateBC
        {
            get { return _dateBC; }

            set
            {
                if (!DateTime.Equals(_dateBC, value))
                {
                    _dateBC = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.DateBC);
                }
            }
        }

        [DataMember(Order = 11)]
        public DateTime DateBL
        {
            get { return _dateBL; }

            set
            {
                if (!DateTime.Equals(_dateBL, value))
                {
                    _dateBL = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.DateBL);
                }
            }
        }

        [DataMember(Order = 12)]
        public DateTime DatePL
        {
            get { return _datePL; }

            set
            {
                if (!DateTime.Equals(_datePL, value))
                {
                    _datePL = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.DatePL);
                }
            }
        }

        /// <summary>
        /// Any int is accepted: zero and negative line numbers are stored without checks.
        /// </summary>
        [DataMember(Order = 13)]
        public int NumeroLigne
        {
            get { return _numeroLigne; }

            set
            {
                if (_numeroLigne != value)
                {
                    _numeroLigne = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.NumeroLigne);
                }
            }
        }

        [DataMember(Order = 14)]
        public string Designation
        {
            get { return _designation; }

            set
            {
                if (!string.Equals(_designation, value, StringComparison.Ordinal))
                {
                    _designation = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.Designation);
                }
            }
        }

        [DataMember(Order = 15)]
        public string Createur
        {
            get { return _createur; }

            set
            {
                if (!string.Equals(_createur, value, StringComparison.Ordinal))
                {
                    _createur = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.Createur);
                }
            }
        }

        /// <summary>
        /// Nothing here updates DateModification when other properties change; it moves only when
        /// assigned directly.
        /// </summary>
        [DataMember(Order = 16)]
        public DateTime DateModification
        {
            get { return _dateModification; }

            set
            {
                if (!DateTime.Equals(_dateModification, value))
                {
                    _dateModification = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.DateModification);
                }
            }
        }

        [DataMember(Order = 17)]
        public ListInfoLibre InfosLibres
        {
            get { return _infosLibres; }

            set
            {
                // Static Equals uses ListInfoLibre's Equals override if it has one, and reference
                // identity otherwise. Mutating the stored list raises no event here.
                if (!Equals(_infosLibres, value))
                {
                    _infosLibres = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.InfosLibres);
                }
            }
        }

        /// <summary>
        /// DateCreation and DateModification are set independently; no ordering between them is
        /// enforced.
        /// </summary>
        [DataMember(Order = 18)]
        public DateTime DateCreation
        {
            get { return _dateCreation; }

            set
            {
                if (!DateTime.Equals(_dateCreation, value))
                {
                    _dateCreation = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.DateCreation);
                }
            }
        }

        [DataMember(Order = 19)]
        public string UtilisateurCreateur
        {
            get { return _utilisateurCreateur; }

            set
            {
                if (!string.Equals(_utilisateurCreateur, value, StringComparison.Ordinal))
                {
                    _utilisateurCreateur = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.UtilisateurCreateur);
                }
            }
        }

        [DataMember(Order = 20)]
        public string TexteSupplementaire
        {
            get { return _texteSupplementaire; }

            set
            {
                if (!string.Equals(_texteSupplementaire, value, StringComparison.Ordinal))
                {
                    _texteSupplementaire = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.TexteSupplementaire);
                }
            }
        }

        [DataMember(Order = 21)]
        public string NumeroTiers
        {
            get { return _numeroTiers; }

            set
            {
                if (!string.Equals(_numeroTiers, value, StringComparison.Ordinal))
                {
                    _numeroTiers = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.NumeroTiers);
                }
            }
        }

        /// <summary>
        /// protected internal opens this to subclasses and to any code in the same assembly. It has
        /// no DataMember, so it is left out of serialization and comes back null after a round
        /// trip. Its setter raises no PropertyChanged, so bindings never see it change.
        /// </summary>
        internal protected string ReferenceExterne
        {
            get { return _referenceExterne; }

            set
            {
                if (!string.Equals(_referenceExterne, value, StringComparison.Ordinal))
                {
                    _referenceExterne = value;
                }
            }
        }

        /// <summary>
        /// Leaves TypeDocument and Domaine at their enum defaults. DataContractSerializer does not
        /// run constructors, so a deserialized line takes both values from the payload rather than
        /// from the switch below.
        /// </summary>
        public LigneDocument()
        { }

        /// <summary>
        /// Example: a subclass constructed with TypeDocument.FactureAchat gets Domaine = Achat, and
        /// one built with DocumentInterne3 gets DocumentInterne.
        /// </summary>
        public LigneDocument(TypeDocument typeDocument)
        {
            // Must be assigned before the switch, because the switch reads the property, not the
            // parameter.
            TypeDocument = typeDocument;

            // There is no default branch, so a TypeDocument value not listed leaves Domaine at its
            // enum default.
            switch (TypeDocument)
            {
                // Each group of case labels falls through to a single assignment, so a new
                // document type in an existing domain only needs another label in the right group.
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.FactureVente:
                case TypeDocument.FactureComptabiliseeVente:
                    Domaine = DomaineDocument.Vente;
                    break;

                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.FactureAchat:
                case TypeDocument.FactureComptabiliseeAchat:
                    Domaine = DomaineDocument.Achat;
                    break;

                // Stock movement, depreciation, transfer and fabrication types all share the Stock
                // domain.
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                    Domaine = DomaineDocument.Stock;
                    break;

                // SaisieDuRealise is grouped with the six internal document types and gets the
                // same domain.
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                case TypeDocument.SaisieDuRealise:
                    Domaine = DomaineDocument.DocumentInterne;
                    break;
            }
        }

        /// <summary>
        /// The field: target puts NonSerialized on the event's delegate field, so formatters that
        /// honour it skip subscribers. DataContractSerializer ignores the event anyway, since it
        /// has no DataMember.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Reading the delegate into a local once keeps the null check and the call on the same
            // instance, even if another thread unsubscribes in between.
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, eventArgs);
        }
    }
}
