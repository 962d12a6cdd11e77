using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using WebServices100.Model.Attributes;

namespace WebServices100.Model.DataContract
{
    /// <summary>
    /// Classe représentant une ligne d'écriture comptable
    /// </summary>
    [DataContract(Namespace = "http://www.veldevo.example/WebServices100")]
    public class Ecriture : INotifyPropertyChanged
    {
        #region Members

        /// <summary>
        /// Identifiant de l'écriture
        /// </summary>
        private int _id;

        /// <summary>
        /// Code du journal dans lequel l'écriture a été saisie
        /// </summary>
        private string _codeJournal;

        /// <summary>
        /// Numéro de la pièce comptable
        /// </summary>
        private string _numeroPiece;

        /// <summary>
        /// Date comptable de l'écriture
        /// </summary>
        private DateTime _dateEcriture;

        /// <summary>
        /// Date à laquelle l'écriture a été saisie (matérielement dans l'application)
        /// </summary>
        private DateTime _dateSaisie;

        /// <summary>
        /// Date d'échéance de l'écriture
        /// </summary>
        private DateTime _dateEcheance;

        /// <summary>
        /// Numéro de la facture (concerne principalement les journaux d'achats et de ventes)
        /// </summary>
        private string _numeroFacture;

        /// <summary>
        /// Référence bancaire
        /// </summary>
        private string _reference;

        /// <summary>
        /// Intitulé de l'écriture
        /// </summary>
        private string _intitule;

        /// <summary>
        /// Code du compte général affecté à l'écriture
        /// </summary>
        private string _compteGeneral;

        /// <summary>
        /// Si l'écriture est une contrepartie, le compte général de contrepartie affecté à l'écriture
        /// </summary>
        private string _compteGeneralContrepartie;

        /// <summary>
        /// Numéro du client/fournisseur associé à l'écriture. Null s'il n'y a pas pas de client/fournisseur associé à l'écriture. 
        /// </summary>
        private string _numeroTiers;

        /// <summary>
        /// Si l'écriture est une contrepartie, le numéro du client/fournisseur de contrepartie associé à l'écriture. 
        /// Null si l'écriture n'est pas une contrepartie ou s'il n'y a pas pas de client/fournisseur de contrepartie associé à l'écriture. 
        /// </summary>
        private string _numeroTiersContrepartie;

        /// <summary>
        /// Montant de l'écriture exprimé dans la devise principale du dossier
        /// </summary>
        private decimal _montant;

        /// <summary>
        /// Le montant de l'écriture est soit au débit, soit au crédit
        /// </summary>
        private SensEcriture _sens;

        /// <summary>
        /// Parité de change de l'écriture
        /// </summary>
        private decimal _parite;

        /// <summary>
        /// Montant de l'écriture exprimé dans la devise de l'écriture
        /// </summary>
        private decimal _montantDevise;

        /// <summary>
        /// Identifiant de la devise pour l'écriture
        /// </summary>
        private short _idDevise;

        /// <summary>
        /// Si l'écriture correspond à un calcul de TVA, le code TVA utilisé
        /// </summary>
        private string _codeTaxe;

        /// <summary>
        /// Identifiant auquel a été comptabilisé le règlement si l'écriture a été saisie comme règlement
        /// </summary>
        private short _idReglement;

        /// <summary>
        /// Vrai si l'écriture est lettrée (appariée avec d'autres écritures), faux dans le cas contraire
        /// </summary>
        private bool _estLettree;

        /// <summary>
        /// Lettre de pointage de l'écriture. Null si l'écriture n'est pas lettrée. 
        /// </summary>
        private string _lettre;

        /// <summary>
        /// Vrai si l'écriture appartient à une pièce de clôture, faux dans le cas contraire
        /// </summary>
        private bool _estCloturee;

        /// <summary>
        /// Informations libres de l'écriture
        /// </summary>
        private ListInfoLibre _infosLibres;

        /// <summary>
        /// Cession de créances de l'écriture
        /// </summary>
        private CessionCreanceEcriture _cessionCreance;

        /// <summary>
        /// Utilisateur ayant enregistré en base de données l'écriture pour la dernière fois
        /// </summary>
        private string _createur;

        /// <summary>
        /// Date à laquelle l'écriture a été enregistrée pour la dernière fois en base de données
        /// </summary>
        private DateTime _dateModification;

        /// <summary>
        /// Liste des ventilations analytiques de l'écriture
        /// </summary>
        private List<EcritureAnalytique> _ecrituresAnalytiques;

        /// <summary>
        /// Date à laquelle l'écriture a été enregistrée pour la première fois en base de données
        /// </summary>
        private DateTime _dateCreation;

        /// <summary>
        /// Utilisateur ayant enregistré pour la première fois en base de données l'écriture
        /// </summary>
        private string _utilisateurCreateur;

        /// <summary>
        /// Informations sur la provenance de l'écriture
        /// </summary>
        private ExternalProvenence _extProvenance;

        /// <summary>
        /// Registre de revision de l'écriture, contient toutes les valeurs anciennes si l'écriture a été modifiée
        /// </summary>
        private RegistreRevision _registreRevision;

        /// <summary>
        /// Indique l'ordre d'affichage d'une écriture dans la liste après la dernière modif
        /// </summary>
        private Int32 _extSequence;

        /// <summary>
        /// Id de la session SAC utilisée lors de la création de l'écriture
        /// </summary>
        private string _idSessionSAC;

        /// <summary>
        /// Code ISO de la devise pour l'écriture
        /// </summary>
        private string _codeDevise;

        #endregion

        #region Propriétés

        /// <summary>
        /// Identifiant de l'écriture
        /// </summary>
        [DataMember(Order = 0)]
        public Int32 Id
        {
            // Member Order fixes the position of each element in the serialized contract, from 0
            // here to 34 for CodeIsoDevise. Renumbering or inserting members changes the wire
            // layout that service consumers expect.
            get { return _id; }
            set
            {
                // The identifier follows the same change-only rule as the other properties.
                // Setting it to its current value, including 0 on a new entry, raises nothing.
                if (_id != value)
                {
                    _id = value;
                    RaisePropertyChanged(PropertyChangedEventArgsCache.Id);
                }
            }
        }

        /// <summary>
        /// Code du journal dans lequel l'écriture a été saisie
        /// </summary>
        [DataImporterMandatory]
        [DataMember(Order = 1)]
        public string CodeJournal
        {
            // Journal code is one of the four members the importer requires, together with
            // NumeroPiece, DateEcriture and CompteGeneral.
            get { return _codeJournal; }
            set
            {
                // The ordinal comparison is case-sensitive and treats null and an empty string as
                // different. Changing "ac" to "AC", or null to "", is stored and raises the event.
                if (!String.Equals(_codeJournal, value, StringComparison.Ordinal))
                {
                    _codeJournal = value;
                    RaisePropertyChanged(PropertyChangedEventArgsCache.CodeJournal);
                }
            }
        }

        /// <summary>
        /// Numéro de la pièce comptable
        /// </summary>
        [DataImporterMandatory]
        [DataMember(Order = 2)]
        public string NumeroPiece
        {
            // This is required by the importer and compared ordinally, so piece numbers differing
            // only in case are distinct values.
            get { return _numeroPiece; }
            set
            {
                if (!String.Equals(_numeroPiece, value, StringComparison.Ordinal))
                {
                    _numeroPiece = value;
                    RaisePropertyChanged(PropertyChangedEventArgsCache.NumeroPiece);
                }
            }
        }

        /// <summary>
        /// Date comptable de l'écriture
        /// </summary>
        [DataImporterMandatory]
        [DataMember(Order = 3)]
        public DateTime DateEcriture
        {
            // This is required by the importer. An entry never given a date keeps
            // default(DateTime), which is a value, not an absence.
            get { return _dateEcriture; }
            set
            {
                // DateTime.Equals compares ticks only and ignores Kind. Assigning the same instant
                // with a different Kind raises no event and keeps the old Kind.
                if (!DateTime.Equals(_dateEcriture, value))
                {
                    _dateEcriture = value;
                    RaisePropertyChanged(PropertyChangedEventArgsCache.DateEcriture);
                }
            }
        }

        /// <summary>
        /// Date à laquelle l'écriture a été saisie (matérielement dans l'application)
        /// </summary>
        [DataMember(Order = 4)]
        public DateTime DateSaisie
        {
            get { return _dateSaisie; }
            set
            {
                if (!DateTime.Equals(_dateSaisie, value))
                {
                    _dateSaisie = value;
                    RaisePropertyChanged(PropertyChangedEventArgsCache.DateSaisie);
                }
            }
        }

        /// <summary>
        /// Date d'échéance de l'écriture
        /// </summary>
        [DataMember(Order = 5)]
        public DateTime DateEcheance
        {
            get { return _dateEcheance; }
            set
            {
                // Like every date here, an unset due date serializes as DateTime's default value
                // rather than being omitted.
                if (!DateTime.Equals(_dateEcheance, value))
                {
                    _dateEcheance = value;
                    RaisePropertyChanged(PropertyChangedEventArgsCache.DateEcheance);
                }
            }
        }

        /// <summary>
        /// Numéro de la facture (concerne principalement les journaux d'achats et de ventes)
        /// </summary>
        [DataMember(Order = 6)]
        public string NumeroFacture
        {
            get { return _numeroFacture; }
            set
            {
                if (!String.Equals(_numeroFacture, value, StringComparison.Ordinal))
                {
                    _numeroFacture = value;
                    RaisePropertyChanged(PropertyChangedEventArgsCache.NumeroFacture);
                }
            }
        }

        /// <summary>
        /// Référence bancaire
        /// </summary>
        [DataMember(Order = 7)]
        public string Reference
        {
            get { return _reference; }
            set
            {
                if (!String.Equals(_reference, value, StringComparison.Ordinal))
                {
                    _reference = value;
                    RaisePropertyChanged(PropertyChangedEventArgsCache.Reference);
                }
            }
        }

        /// <summary>
        /// Intitulé de l'écriture
        /// </summary>
        [DataMember(Order = 8)]
        public string Intitule
        {
            get { return _intitule; }
            set
            {
                if (!String.Equals(_intitule, value, StringComparison.Ordinal))
                {
                    _intitule = value;
                    RaisePropertyChanged(PropertyChangedEventArgsCache.Intitule);
                }
            }
        }

        /// <summary>
        /// Code du compte général affecté à l'écriture
        /// </summary>
        [DataImporterMandatory]
        [DataMember(Order = 9)]
        public string CompteGeneral
        {
            // This is required by the importer. A null account is still accepted by the setter,
            // because no check happens here.
            get { return _compteGeneral; }
            set
            {
                if (!String.Equals(_compteGeneral, value, StringComparison.Ordinal))
                {
                    _compteGeneral = value;
                    RaisePropertyChanged(PropertyChangedEventArgsCache.CompteGeneral);
                }
            }
        }

        /// <summary>
        /// Si l'écriture est une contrepartie, le compte général de contrepartie affecté à l'écriture
        /// </summary>
        [DataMember(Order = 10)]
        public string CompteGeneralContrepartie
        {
            get { return _compteGeneralContrepartie; }
            set
            {
                if (!String.Equals(_compteGeneralContrepartie, value, StringComparison.Ordinal))
                {
                    _compteGeneralContrepartie = value;
                    RaisePropertyChanged(PropertyChangedEventArgsCache.CompteGeneralContrepartie);
                }
            }
        }

        /// <summary>
        /// Numéro du client/fournisseur associé à l'écriture. Null s'il n'y a pas pas de client/fournisseur associé à l'écriture. 
        /// </summary>
        [DataMember(Order = 11)]
        public string NumeroTiers
        {
            // Null means no third party. An empty string is a different value and raises its own
            // change.
            get { return _numeroTiers; }
            set
            {
                if (!String.Equals(_numeroTiers, value, StringComparison.Ordinal))
                {
                    _numeroTiers = value;
                    RaisePropertyChanged(PropertyChangedEventArgsCache.NumeroTiers);
                }
            }
        }

        /// <summary>
        /// Si l'écriture est une contrepartie, le numéro du client/fournisseur de contrepartie associé à l'écriture. 
        /// Null si l'écriture n'est pas une contrepartie ou s'il n'y a pas pas de client/fournisseur de contrepartie associé à l'écriture. 
        /// </summary>
        [DataMember(Order = 12)]
        public string NumeroTiersContrepartie
        {
            get { return _numeroTiersContrepartie; }
            set
            {
                if (!String.Equals(_numeroTiersContrepartie, value, StringComparison.Ordinal))
                {
                    _numeroTiersContrepartie = value;
                    RaisePropertyChanged(PropertyChangedEventArgsCache.NumeroTiersContrepartie);
                }
            }
        }

        /// <summary>
        /// Montant de l'écriture exprimé dans la devise principale du dossier
        /// </summary>
        [DataMember(Order = 13)]
        [DataImporterIgnore]
        public decimal Montant
        {
            // The importer skips this amount, like Sens, InfosLibres, CessionCreance,
            // EcrituresAnalytiques, ExtProvenance and RegistreRevision. It still travels in the
            // data contract.
            get { return _montant; }
            set
            {
                // Decimal.Equals compares value, not scale. 1.0m and 1.00m are equal, so assigning
                // 1.00m over 1.0m is ignored and the stored scale stays at one digit.
                if (!Decimal.Equals(_montant, value))
                {
                    _montant = value;
                    RaisePropertyChanged(PropertyChangedEventArgsCache.Montant);
                }
            }
        }

        /// <summary>
        /// Le montant de l'écriture est soit au débit, soit au crédit
        /// </summary>
        [DataMember(Order = 14)]
        [DataImporterIgnore]
        public SensEcriture Sens
        {
            // The importer skips the debit or credit direction, yet it serializes at Order 14 with
            // the amount.
            get { return _sens; }
            set
            {
                // Enum values are compared by their underlying number, so two SensEcriture names
                // sharing one value would not count as a change.
                if (_sens != value)
                {
                    _sens = value;
                    RaisePropertyChanged(PropertyChangedEventArgsCache.Sens);
                }
            }
        }

        /// <summary>
        /// Parité de change de l'écriture
        /// </summary>
        [DataMember(Order = 15)]
        public decimal Parite
        {
            get { return _parite; }
            set
            {
                // Decimal.Equals ignores scale here too. A parity of 1.50m over 1.5m raises
                // nothing and keeps 1.5m.
                if (!Decimal.Equals(_parite, value))
                {
                    _parite = value;
                    RaisePropertyChanged(PropertyChangedEventArgsCache.Parite);
                }
            }
        }

        /// <summary>
        /// Montant de l'écriture exprimé dans la devise de l'écriture
        /// </summary>
        [DataMember(Order = 16)]
        public decimal MontantDevise
        {
            get { return _montantDevise; }
            set
            {
                // Decimal.Equals ignores scale here too. Only a change in numeric value replaces
                // the stored amount and raises the event.
                if (!Decimal.Equals(_montantDevise, value))
                {
                    _montantDevise = value;
                    RaisePropertyChanged(PropertyChangedEventArgsCache.MontantDevise);
                }
            }
        }

        /// <summary>
        /// Identifiant de la devise pour l'écriture
        /// </summary>
        [DataMember(Order = 17)]
        public Int16 IdDevise
        {
            get { return _idDevise; }
            set
            {
                // Int16 comparison. Only a different currency identifier is stored and notified.
                if (_idDevise != value)
                {
                    _idDevise = value;
                    RaisePropertyChanged(PropertyChangedEventArgsCache.IdDevise);
                }
            }
        }

        /// <summary>
        /// Si l'écriture correspond à un calcul de TVA, le code TVA utilisé
        /// </summary>
        [DataMember(Order = 18)]
        public string CodeTaxe
        {
            get { return _codeTaxe; }
            set
            {
                if (!String.Equals(_codeTaxe, value, StringComparison.Ordinal))
                {
                    _codeTaxe = value;
                    RaisePropertyChanged(PropertyChangedEventArgsCache.CodeTaxe);
                }
            }
        }

        /// <summary>
        /// Identifiant auquel a été comptabilisé le règlement si l'écriture a été saisie comme règlement
        /// </summary>
        [DataMember(Order = 19)]
        public Int16 IdReglement
        {
            get { return _idReglement; }
            set
            {
                // Int16 comparison. Reassigning the current settlement identifier is silent.
                if (_idReglement != value)
                {
                    _idReglement = value;
                    RaisePropertyChanged(PropertyChangedEventArgsCache.IdReglement);
                }
            }
        }

        /// <summary>
        /// Vrai si l'écriture est lettrée (appariée avec d'autres écritures), faux dans le cas contraire
        /// </summary>
        [DataMember(Order = 20)]
        public bool EstLettree
        {
            get { return _estLettree; }
            set
            {
                if (_estLettree != value)
                {
                    // Raised only on a real flip between true and false. Setting the current value
                    // again is silent.
                    _estLettree = value;
                    RaisePropertyChanged(PropertyChangedEventArgsCache.EstLettree);
                }
            }
        }

        /// <summary>
        /// Lettre de pointage de l'écriture. Null si l'écriture n'est pas lettrée. 
        /// </summary>
        [DataMember(Order = 21)]
        public string Lettre
        {
            // Null means the entry is not matched. This setter does not keep it in step with
            // EstLettree; each is stored independently.
            get { return _lettre; }
            set
            {
                if (!String.Equals(_lettre, value, StringComparison.Ordinal))
                {
                    _lettre = value;
                    RaisePropertyChanged(PropertyChangedEventArgsCache.Lettre);
                }
            }
        }

        /// <summary>
        /// Vrai si l'écriture appartient à une pièce de clôture, faux dans le cas contraire
        /// </summary>
        [DataMember(Order = 22)]
        public bool EstCloturee
        {
            get { return _estCloturee; }
            set
            {
                if (_estCloturee != value)
                {
                    // Raised only on a real flip. Repeated assignments of the same flag are
                    // silent.
                    _estCloturee = value;
                    RaisePropertyChanged(PropertyChangedEventArgsCache.EstCloturee);
                }
            }
        }

        /// <summary>
        /// Informations libres de l'écriture
        /// </summary>
        [DataMember(Order = 23)]
        [DataImporterIgnore]
        public ListInfoLibre InfosLibres
        {
            get { return _infosLibres; }
            set
            {
                // Object.Equals defers to ListInfoLibre's own Equals if it overrides it, otherwise
                // this is a reference check. Edits made inside the current instance are not
                // reported either way.
                if (!Object.Equals(_infosLibres, value))
                {
                    _infosLibres = value;
                    RaisePropertyChanged(PropertyChangedEventArgsCache.InfosLibres);
                }
            }
        }

        /// <summary>
        /// Cession de créances de l'écriture
        /// </summary>
        [DataMember(Order = 24)]
        [DataImporterIgnore]
        public CessionCreanceEcriture CessionCreance
        {
            get { return _cessionCreance; }
            set
            {
                // This uses the != operator, not Object.Equals as the neighbouring object
                // properties do. Unless CessionCreanceEcriture defines that operator, a distinct
                // instance with equal content still counts as a change.
                if (_cessionCreance != value)
                {
                    _cessionCreance = value;
                    RaisePropertyChanged(PropertyChangedEventArgsCache.CessionCreance);
                }
            }
        }

        /// <summary>
        /// Utilisateur ayant enregistré en base de données l'écriture pour la dernière fois
        /// </summary>
        [DataMember(Order = 25)]
        public string Createur
        {
            // This holds the last user to save the entry, not the first. UtilisateurCreateur holds
            // the first.
            get { return _createur; }
            set
            {
                if (!String.Equals(_createur, value, StringComparison.Ordinal))
                {
                    _createur = value;
                    RaisePropertyChanged(PropertyChangedEventArgsCache.Createur);
                }
            }
        }

        /// <summary>
        /// Date à laquelle l'écriture a été enregistrée pour la dernière fois en base de données
        /// </summary>
        [DataMember(Order = 26)]
        public DateTime DateModification
        {
            // This is the last save date; DateCreation at Order 28 holds the first.
            get { return _dateModification; }
            set
            {
                if (!DateTime.Equals(_dateModification, value))
                {
                    _dateModification = value;
                    RaisePropertyChanged(PropertyChangedEventArgsCache.DateModification);
                }
            }
        }

        /// <summary>
        /// Liste des ventilations analytiques de l'écriture
        /// </summary>
        [DataMember(Order = 27)]
        [DataImporterIgnore]
        public List<EcritureAnalytique> EcrituresAnalytiques
        {
            get { return _ecrituresAnalytiques; }
            set
            {
                // For a List, Object.Equals is a reference comparison. Adding, removing or editing
                // analytic lines inside the same list raises nothing; only assigning another list
                // instance, or null, does.
                if (!Object.Equals(_ecrituresAnalytiques, value))
                {
                    // The caller's list is stored as is, so later changes the caller makes to it
                    // show up in this entry without notification.
                    _ecrituresAnalytiques = value;
                    RaisePropertyChanged(PropertyChangedEventArgsCache.EcrituresAnalytiques);
                }
            }
        }

        /// <summary>
        /// Date à laquelle l'écriture a été enregistrée pour la première fois en base de données
        /// </summary>
        [DataMember(Order = 28)]
        public DateTime DateCreation
        {
            get { return _dateCreation; }
            set
            {
                if (!DateTime.Equals(_dateCreation, value))
                {
                    _dateCreation = value;
                    RaisePropertyChanged(PropertyChangedEventArgsCache.DateCreation);
                }
            }
        }

        /// <summary>
        /// Utilisateur ayant enregistré pour la première fois en base de données l'écriture
        /// </summary>
        [DataMember(Order = 29)]
        public string UtilisateurCreateur
        {
            get { return _utilisateurCreateur; }
            set
            {
                if (!String.Equals(_utilisateurCreateur, value, StringComparison.Ordinal))
                {
                    _utilisateurCreateur = value;
                    RaisePropertyChanged(PropertyChangedEventArgsCache.UtilisateurCreateur);
                }
            }
        }

        /// <summary>
        /// Informations sur la provenance de l'écriture
        /// </summary>
        [DataMember(Order = 30)]
        [DataImporterIgnore]
        public ExternalProvenence ExtProvenance
        {
            get { return _extProvenance; }
            set
            {
                // This is the same operator comparison as CessionCreance, so the same rule applies
                // to replacing provenance with an equal but distinct object.
                if (_extProvenance != value)
                {
                    _extProvenance = value;
                    RaisePropertyChanged(PropertyChangedEventArgsCache.ExtProvenance);
                }
            }
        }

        /// <summary>
        /// Registre de revision de l'écriture, contient toutes les valeurs anciennes si l'écriture a été modifiée
        /// </summary>
        [DataMember(Order = 31)]
        [DataImporterIgnore]
        public RegistreRevision RegistreRevision
        {
            get { return _registreRevision; }
            set
            {
                // Object.Equals returns true when both are null, so clearing an already empty
                // register raises nothing.
                if (!Object.Equals(_registreRevision, value))
                {
                    _registreRevision = value;
                    RaisePropertyChanged(PropertyChangedEventArgsCache.RegistreRevision);
                }
            }
        }

        /// <summary>
        /// Indique l'ordre d'affichage d'une écriture dans la liste après la dernière modif
        /// </summary>
        [DataMember(Order = 32)]
        public Int32 ExtSequence
        {
            get { return _extSequence; }
            set
            {
                // Int32 comparison. Only a new display sequence raises the event.
                if (_extSequence != value)
                {
                    _extSequence = value;
                    RaisePropertyChanged(PropertyChangedEventArgsCache.ExtSequence);
                }
            }
        }

        /// <summary>
        /// Id de la session SAC utilisée lors de la création de l'écriture
        /// </summary>
        [DataMember(Order = 33)]
        public string IdSessionSAC
        {
            get { return _idSessionSAC; }
            set
            {
                if (!String.Equals(_idSessionSAC, value, StringComparison.Ordinal))
                {
                    _idSessionSAC = value;
                    RaisePropertyChanged(PropertyChangedEventArgsCache.IdSessionSAC);
                }
            }
        }

        /// <summary>
        /// Code ISO de la devise pour l'écriture
        /// </summary>
        [DataMember(Order = 34)]
        public string CodeIsoDevise
        {
            get { return _codeDevise; }
            set
            {
                // This compares ordinally like the other strings, so "eur" and "EUR" count as
                // different codes and both are stored as given.
                if (!String.Equals(_codeDevise, value, StringComparison.Ordinal))
                {
                    // This backs the member serialized as CodeIsoDevise, even though the field is
                    // named _codeDevise.
                    _codeDevise = value;
                    // The notification uses the property name CodeIsoDevise, not the field name,
                    // so listeners must match on that.
                    RaisePropertyChanged(PropertyChangedEventArgsCache.CodeIsoDevise);
                }
            }
        }

        #endregion

        /// <summary>
        /// Event subscribers are kept out of serialization, so serializing an entry never drags its
        /// listeners along. Data contract serialization already skips the event because it has no
        /// DataMember; the attribute matters only for serializers that walk fields.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Every setter calls this only after the backing field is updated, so a handler reading
        /// the property sees the new value. The argument comes from Champ, which means one shared
        /// args object per property rather than a new allocation on each change.
        /// </summary>
        protected void RaisePropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // The handler is copied to a local first, so a subscriber that detaches on another
            // thread between the null test and the call cannot leave a null delegate to invoke.
            PropertyChangedEventHandler handler = PropertyChanged;
            // With no subscribers, a change is stored silently and nothing is raised.
            if (null != handler) handler(this, eventArgs);
        }
    }
}
