/*
 * Holds the header of a subscription as a WCF data contract, with one private field behind each of
 * its 37 public properties, and raises INotifyPropertyChanged when a value changes. Every setter
 * compares the incoming value with the stored one and, only when they differ, stores it and calls
 * OnPropertyChanged with the args object that PropertyChangedEventArgsCache exposes for that
 * property. String properties compare ordinally, InfosLibres uses object.Equals, and the other
 * properties use their type's != operator. Subscribers live in a single delegate field that is
 * excluded from serialization and is updated through lock-free compare-and-swap loops. Raising the
 * event reads that field once, so concurrent subscribe and unsubscribe calls never leave it
 * half-updated.
 */
namespace WebServices100.Model.DataContract
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Entête d'un abonnement
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.veldevo.example/WebServices100")]
    public class AbonnementEntete : INotifyPropertyChanged
    {
        /// <summary>
        /// DebuggerBrowsable Never hides this backing field from debugger variable windows, so only
        /// the matching public property is shown; every data field below carries the same attribute
        /// for the same reason.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int idAbonnement;
        
        /// <summary>
        /// Compared ordinally by its setter, so null and the empty string count as different values
        /// and switching between them raises a notification.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string reference;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int idCollaborateur;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short periodicite;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short idDevise;
        
        /// <summary>
        /// Decimal equality ignores scale, so this field keeps whichever scale was first stored
        /// when a value that differs only in trailing zeros is assigned later.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal coursDevise;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int idDepot;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int idAdresseLivraison;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string numeroTiersPayeur;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short idModeExpedition;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short nbFactures;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal tauxEscompte;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string sectionAnalytique;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string donnee1;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string donnee2;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string donnee3;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string donnee4;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short idConditionLivraison;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short idCategorieTarifaire;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short idCategorieComptable;

        /// <summary>
        /// Compared with the != operator of LangueSage, so what counts as a change depends on that
        /// type.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private LangueSage langue;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool estGenere;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string contact;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string createur;
        
        /// <summary>
        /// Like every field here it has no initializer, so it stays at DateTime.MinValue unless a
        /// caller or the incoming payload sets it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime dateModification;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string idCentraleAchat;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string compteGeneral;
        
        /// <summary>
        /// Held by reference: the property hands out this same instance, so edits made through it
        /// bypass the setter and raise no notification.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ListInfoLibre infosLibres;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime dateCreation;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string utilisateurCreateur;
        
        /// <summary>
        /// Compared with the != operator of AbonnementCalculEcheance in its setter.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AbonnementCalculEcheance baseCalculEcheances;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool blParFacture;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short colisage;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short regime;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short transaction;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short typeColisage;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string numeroIFRS;
        
        /// <summary>
        /// This field has no DataMember attribute, so the data contract never carries subscribers;
        /// after deserialization it is null until someone subscribes, and NonSerialized also keeps
        /// it out of formatters that serialize fields.
        /// </summary>
        [global::System.NonSerialized()]
        private PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// Numéro interne de l'abonnement
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int IdAbonnement
        {
            // The DataMember Order values, from 0 here up to 36 on NumeroIFRS, fix the element
            // order in the serialized XML, so renumbering or inserting a member changes the wire
            // format that clients expect.
            get
            {
                return this.idAbonnement;
            }
            set
            {
                // Assigning the current value is a no-op: for example, setting 42 when 42 is
                // stored skips both the store and the notification, so redundant writes do not
                // wake listeners.
                if ((this.idAbonnement != value))
                {
                    this.idAbonnement = value;
                    // The field is updated before the event fires, so a handler that reads
                    // IdAbonnement already sees the new value.
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.IdAbonnement);
                }
            }
        }
        
        /// <summary>
        /// Numéro du document client
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string Reference
        {
            // String members follow the same pattern as the numeric ones; only the equality test
            // changes.
            get
            {
                return this.reference;
            }
            set
            {
                // The comparison is ordinal and case-sensitive: replacing "abc" with "ABC" raises
                // a notification, while replacing null with null does not, because string.Equals
                // treats two nulls as equal.
                if ((string.Equals(this.reference, value, global::System.StringComparison.Ordinal) != true))
                {
                    this.reference = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Reference);
                }
            }
        }
        
        /// <summary>
        /// Identifiant du collaborateur
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int IdCollaborateur
        {
            get
            {
                return this.idCollaborateur;
            }
            set
            {
                // Same guard as IdAbonnement: the int is compared by value, and the event fires
                // only on a real change.
                if ((this.idCollaborateur != value))
                {
                    this.idCollaborateur = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.IdCollaborateur);
                }
            }
        }
        
        /// <summary>
        /// Périodicité de facturation de l'abonnement
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public short Periodicite
        {
            get
            {
                return this.periodicite;
            }
            set
            {
                // A short is compared by value, so writing the stored number again leaves
                // listeners untouched.
                if ((this.periodicite != value))
                {
                    this.periodicite = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Periodicite);
                }
            }
        }
        
        /// <summary>
        /// Identifiant de la devise
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public short IdDevise
        {
            get
            {
                return this.idDevise;
            }
            set
            {
                if ((this.idDevise != value))
                {
                    this.idDevise = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.IdDevise);
                }
            }
        }
        
        /// <summary>
        /// Cours de la devise
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public decimal CoursDevise
        {
            get
            {
                return this.coursDevise;
            }
            set
            {
                // Decimal != ignores trailing zeros: with 1.5m stored, assigning 1.50m compares
                // equal, so neither the field nor listeners see the new scale.
                if ((this.coursDevise != value))
                {
                    this.coursDevise = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.CoursDevise);
                }
            }
        }
        
        /// <summary>
        /// Identifiant du dépôt
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public int IdDepot
        {
            get
            {
                return this.idDepot;
            }
            set
            {
                if ((this.idDepot != value))
                {
                    this.idDepot = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.IdDepot);
                }
            }
        }
        
        /// <summary>
        /// Numéro de l'adresse de livraison
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public int IdAdresseLivraison
        {
            get
            {
                return this.idAdresseLivraison;
            }
            set
            {
                if ((this.idAdresseLivraison != value))
                {
                    this.idAdresseLivraison = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.IdAdresseLivraison);
                }
            }
        }
        
        /// <summary>
        /// Numéro de tiers payeur
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public string NumeroTiersPayeur
        {
            get
            {
                return this.numeroTiersPayeur;
            }
            set
            {
                // Ordinal comparison again, so a value that differs only in letter case, such as
                // "t01" against "T01", counts as a change.
                if ((string.Equals(this.numeroTiersPayeur, value, global::System.StringComparison.Ordinal) != true))
                {
                    this.numeroTiersPayeur = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.NumeroTiersPayeur);
                }
            }
        }
        
        /// <summary>
        /// Identifiant du mode d'expédition
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public short IdModeExpedition
        {
            get
            {
                return this.idModeExpedition;
            }
            set
            {
                if ((this.idModeExpedition != value))
                {
                    this.idModeExpedition = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.IdModeExpedition);
                }
            }
        }
        
        /// <summary>
        /// Nombre de factures
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public short NbFactures
        {
            get
            {
                return this.nbFactures;
            }
            set
            {
                if ((this.nbFactures != value))
                {
                    this.nbFactures = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.NbFactures);
                }
            }
        }
        
        /// <summary>
        /// Taux d'escompte
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public decimal TauxEscompte
        {
            get
            {
                return this.tauxEscompte;
            }
            set
            {
                if ((this.tauxEscompte != value))
                {
                    this.tauxEscompte = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.TauxEscompte);
                }
            }
        }
        
        /// <summary>
        /// Section analytique
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string SectionAnalytique
        {
            get
            {
                return this.sectionAnalytique;
            }
            set
            {
                if ((string.Equals(this.sectionAnalytique, value, global::System.StringComparison.Ordinal) != true))
                {
                    this.sectionAnalytique = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.SectionAnalytique);
                }
            }
        }
        
        /// <summary>
        /// Information complémentaire 1
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string Donnee1
        {
            get
            {
                return this.donnee1;
            }
            set
            {
                // The four Donnee properties are independent of each other; each setter raises
                // only its own property name.
                if ((string.Equals(this.donnee1, value, global::System.StringComparison.Ordinal) != true))
                {
                    this.donnee1 = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Donnee1);
                }
            }
        }

        /// <summary>
        /// Information complémentaire 2
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string Donnee2
        {
            get
            {
                return this.donnee2;
            }
            set
            {
                if ((string.Equals(this.donnee2, value, global::System.StringComparison.Ordinal) != true))
                {
                    this.donnee2 = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Donnee2);
                }
            }
        }
        
        /// <summary>
        /// Information complémentaire 3
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string Donnee3
        {
            get
            {
                return this.donnee3;
            }
            set
            {
                if ((string.Equals(this.donnee3, value, global::System.StringComparison.Ordinal) != true))
                {
                    this.donnee3 = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Donnee3);
                }
            }
        }
        
        /// <summary>
        /// Information complémentaire 4
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public string Donnee4
        {
            get
            {
                return this.donnee4;
            }
            set
            {
                if ((string.Equals(this.donnee4, value, global::System.StringComparison.Ordinal) != true))
                {
                    this.donnee4 = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Donnee4);
                }
            }
        }
        
        /// <summary>
        /// Identifiant de la condition de livraison utilisée
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public short IdConditionLivraison
        {
            get
            {
                return this.idConditionLivraison;
            }
            set
            {
                if ((this.idConditionLivraison != value))
                {
                    this.idConditionLivraison = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.IdConditionLivraison);
                }
            }
        }
        
        /// <summary>
        /// Identifiant de la catégorie tarifaire
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public short IdCategorieTarifaire
        {
            get
            {
                return this.idCategorieTarifaire;
            }
            set
            {
                if ((this.idCategorieTarifaire != value))
                {
                    this.idCategorieTarifaire = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.IdCategorieTarifaire);
                }
            }
        }
        
        /// <summary>
        /// Identifiant de la catégorie comptable
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public short IdCategorieComptable
        {
            get
            {
                return this.idCategorieComptable;
            }
            set
            {
                if ((this.idCategorieComptable != value))
                {
                    this.idCategorieComptable = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.IdCategorieComptable);
                }
            }
        }
        
        /// <summary>
        /// Langue utilisée
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public LangueSage Langue
        {
            get
            {
                return this.langue;
            }
            set
            {
                // What counts as a change here is decided by LangueSage's != operator; the rest of
                // the setter is the usual store-then-notify sequence.
                if ((this.langue != value))
                {
                    this.langue = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Langue);
                }
            }
        }
        
        /// <summary>
        /// Indicateur de génération de l'abonnement
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public bool EstGenere
        {
            get
            {
                return this.estGenere;
            }
            set
            {
                // A bool can only flip, so every assignment of the opposite value raises exactly
                // one notification.
                if ((this.estGenere != value))
                {
                    this.estGenere = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.EstGenere);
                }
            }
        }

        /// <summary>
        /// Contact
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public string Contact
        {
            get
            {
                return this.contact;
            }
            set
            {
                if ((string.Equals(this.contact, value, global::System.StringComparison.Ordinal) != true))
                {
                    this.contact = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Contact);
                }
            }
        }

        /// <summary>
        /// Créateur du document
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public string Createur
        {
            get
            {
                return this.createur;
            }
            set
            {
                if ((string.Equals(this.createur, value, global::System.StringComparison.Ordinal) != true))
                {
                    this.createur = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Createur);
                }
            }
        }
        
        /// <summary>
        /// Date de modification de l'abonnement
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public System.DateTime DateModification
        {
            get
            {
                return this.dateModification;
            }
            set
            {
                // DateTime != compares ticks only and ignores Kind, so assigning the same instant
                // with a different Kind, for example Utc instead of Local with identical ticks, is
                // treated as unchanged and the stored Kind is kept.
                if ((this.dateModification != value))
                {
                    this.dateModification = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.DateModification);
                }
            }
        }
        
        /// <summary>
        /// Identifiant de la centrale d'achat
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public string IdCentraleAchat
        {
            get
            {
                return this.idCentraleAchat;
            }
            set
            {
                if ((string.Equals(this.idCentraleAchat, value, global::System.StringComparison.Ordinal) != true))
                {
                    this.idCentraleAchat = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.IdCentraleAchat);
                }
            }
        }
        
        /// <summary>
        /// Numéro de compte général
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public string CompteGeneral
        {
            get
            {
                return this.compteGeneral;
            }
            set
            {
                if ((string.Equals(this.compteGeneral, value, global::System.StringComparison.Ordinal) != true))
                {
                    this.compteGeneral = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.CompteGeneral);
                }
            }
        }
        
        /// <summary>
        /// Informations libres
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public ListInfoLibre InfosLibres
        {
            get
            {
                // Returns the stored list itself, so callers that modify its contents change this
                // object silently, without raising a notification.
                return this.infosLibres;
            }
            set
            {
                // object.Equals returns true when both are null and otherwise defers to
                // ListInfoLibre's Equals, which compares references unless that type overrides it;
                // reassigning the same list instance after editing it therefore raises nothing.
                if ((object.Equals(this.infosLibres, value) != true))
                {
                    this.infosLibres = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.InfosLibres);
                }
            }
        }
        
        /// <summary>
        /// Date de création de l'abonnement
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public System.DateTime DateCreation
        {
            get
            {
                return this.dateCreation;
            }
            set
            {
                // Uses the same tick-only DateTime comparison as DateModification, so a change of
                // Kind alone is not stored.
                if ((this.dateCreation != value))
                {
                    this.dateCreation = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.DateCreation);
                }
            }
        }
        
        /// <summary>
        /// Login de l'utilisateur
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public string UtilisateurCreateur
        {
            get
            {
                return this.utilisateurCreateur;
            }
            set
            {
                if ((string.Equals(this.utilisateurCreateur, value, global::System.StringComparison.Ordinal) != true))
                {
                    this.utilisateurCreateur = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.UtilisateurCreateur);
                }
            }
        }
        
        /// <summary>
        /// Base de calcul pour la génération des échéances
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=30)]
        public AbonnementCalculEcheance BaseCalculEcheances
        {
            get
            {
                return this.baseCalculEcheances;
            }
            set
            {
                // Uses the != operator of AbonnementCalculEcheance as the change test before
                // storing and notifying.
                if ((this.baseCalculEcheances != value))
                {
                    this.baseCalculEcheances = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.BaseCalculEcheances);
                }
            }
        }
        
        /// <summary>
        /// BLs par facture Vrai, BLs groupés Faux
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=31)]
        public bool BLParFacture
        {
            get
            {
                return this.blParFacture;
            }
            set
            {
                // The documented meaning is true for one delivery note per invoice and false for
                // grouped delivery notes; any flip raises BLParFacture.
                if ((this.blParFacture != value))
                {
                    this.blParFacture = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.BLParFacture);
                }
            }
        }
        
        /// <summary>
        /// Identifiant du colisage
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=32)]
        public short Colisage
        {
            get
            {
                return this.colisage;
            }
            set
            {
                if ((this.colisage != value))
                {
                    this.colisage = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Colisage);
                }
            }
        }
        
        /// <summary>
        /// Identifiant du régime TVA
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=33)]
        public short Regime
        {
            get
            {
                return this.regime;
            }
            set
            {
                // Plain short value comparison, as for the other identifier properties.
                if ((this.regime != value))
                {
                    this.regime = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Regime);
                }
            }
        }
        
        /// <summary>
        /// Identifiant de la transaction
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=34)]
        public short Transaction
        {
            get
            {
                return this.transaction;
            }
            set
            {
                if ((this.transaction != value))
                {
                    this.transaction = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Transaction);
                }
            }
        }
        
        /// <summary>
        /// Identifiant du type de colisage
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=35)]
        public short TypeColisage
        {
            get
            {
                return this.typeColisage;
            }
            set
            {
                // Kept as its own short field, independent of Colisage; changing one never raises
                // the other's notification.
                if ((this.typeColisage != value))
                {
                    this.typeColisage = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.TypeColisage);
                }
            }
        }
        
        /// <summary>
        /// Numéro de référence IFRS
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=36)]
        public string NumeroIFRS
        {
            get
            {
                return this.numeroIFRS;
            }
            set
            {
                // Last member of the contract, at Order 36; a new member added after it would need
                // a higher Order to keep the existing sequence.
                if ((string.Equals(this.numeroIFRS, value, global::System.StringComparison.Ordinal) != true))
                {
                    this.numeroIFRS = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.NumeroIFRS);
                }
            }
        }
        
        /// <summary>
        /// Every setter funnels through this method, so it is the single point where notifications
        /// leave the object; it is protected so that code in derived classes can raise
        /// notifications with its own args.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Reads the field once into a local, so a concurrent unsubscribe that sets the field
            // to null between the check and the call cannot cause a NullReferenceException.
            PropertyChangedEventHandler evt = this.propertyChanged;
            // With no subscribers the field is null and the change is stored silently.
            if ((evt != null))
            {
                // Handlers run synchronously on the thread that called the setter; if one throws,
                // the exception reaches that caller after the field has already been changed.
                evt(this, eventArgs);
            }
        }
        
        /// <summary>
        /// Custom accessors replace the compiler-generated ones so that the NonSerialized field
        /// above can serve as the backing store while keeping thread-safe updates.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Builds a new combined delegate and publishes it only if no other thread changed the
            // field in the meantime; delegates are immutable, so a snapshot already handed to
            // OnPropertyChanged is never altered.
            add
            {
                // First snapshot of the subscriber list; each retry of the loop reuses the value
                // that CompareExchange returned, so the field is not read again.
                PropertyChangedEventHandler currentHandler = this.propertyChanged;
                PropertyChangedEventHandler originalHandler;
                // The loop condition casts both sides to object to compare references, matching
                // CompareExchange, which swaps only on reference identity; the delegate ==
                // operator would compare invocation lists by content instead.
                do
                {
                    // The value read into originalHandler is the snapshot the new delegate is
                    // built from. The loop compares against it to detect interference.
                    originalHandler = currentHandler;
                    PropertyChangedEventHandler newHandler = ((PropertyChangedEventHandler)(global::System.Delegate.Combine(originalHandler, value)));
                    // The swap succeeds only if the field still equals the snapshot originalHandler.
                    // If another thread changed it in the meantime, CompareExchange returns that
                    // newer delegate into currentHandler, the loop condition sees it differ from
                    // originalHandler, and the combine is retried on the fresh value. Without this
                    // retry, two simultaneous subscriptions could each overwrite the other.
                    currentHandler = global::System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newHandler, originalHandler);
                }
                while (((object)currentHandler != (object)originalHandler));
            }
            // Mirrors the add accessor, removing the handler instead of combining it, with the
            // same retry on interference.
            remove
            {
                // Starting snapshot for the removal; a null field simply yields null again below.
                PropertyChangedEventHandler currentHandler = this.propertyChanged;
                PropertyChangedEventHandler originalHandler;
                do
                {
                    // Same snapshot role as in add: the delegate built next is derived from this
                    // value, and the swap below only succeeds if the field still holds it.
                    originalHandler = currentHandler;
                    // Delegate.Remove drops the last occurrence of value's invocation list; if the
                    // handler was never subscribed it returns the snapshot unchanged, and if the
                    // last handler goes it returns null, so OnPropertyChanged then raises nothing.
                    PropertyChangedEventHandler newHandler = ((PropertyChangedEventHandler)(global::System.Delegate.Remove(originalHandler, value)));
                    // When the handler was absent, this writes back the same instance and the loop
                    // ends after one pass; otherwise a concurrent change makes the loop retry on
                    // the newer delegate.
                    currentHandler = global::System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newHandler, originalHandler);
                }
                while (((object)currentHandler != (object)originalHandler));
            }
        }
    }
}
