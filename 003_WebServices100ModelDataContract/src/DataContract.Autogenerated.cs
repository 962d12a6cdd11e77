/*
 * Four data contract classes carry an article unit-price request, a payment record, an article
 * discount set and a single discount line between the service and its callers, serialized by the
 * WCF DataContractSerializer under one shared XML namespace. Each public property is a data member
 * with a fixed Order, backed by a private field. Every setter compares the incoming value with the
 * stored one, returns early when they are equal, and otherwise stores the value and then raises
 * PropertyChanged with an argument object taken from PropertyChangedEventArgsCache. Subscription
 * to PropertyChanged goes through a lock-free compare-and-swap loop on a private delegate field,
 * and OnPropertyChanged reads that field once before invoking it. RemiseArticle holds a list of
 * RemiseInfo and creates an empty list in its constructor.
 */
namespace WebServices100.Model.DataContract {
    /// <summary>
    /// The Namespace given here becomes the XML namespace of every serialized element of this type,
    /// so both ends of the exchange must use the same value; changing it changes the wire contract
    /// even if no member changes.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.veldevo.lu/WebServices100")]
    public class PrixUnitaireLigneArticleParams : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// DebuggerBrowsable Never hides each backing field in debugger windows, so only the public
        /// properties appear there; the fields still hold the real state and are what the getters
        /// return.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string referenceArticle;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string intituleConditionnement;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private TypeDocument typeDocument;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal quantite;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private short idDevise;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Nullable<decimal> coursDevise;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string numeroTiers;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int idCategorieTarifaire;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int idGamme1;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int idGamme2;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int idDepot;

        /// <summary>
        /// DataContractSerializer writes and expects members in ascending Order, here 0 through 10
        /// in the sequence the properties are declared, so renumbering or inserting a member
        /// changes the element order that peers parse.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string ReferenceArticle {
            get {
                return referenceArticle;
            }
            set {
                // Ordinal comparison is case-sensitive and culture-free: storing "abc" and then
                // setting "ABC" counts as a change, setting null over null does not, and setting
                // "" over null does, because the two are not equal.
                if ((string.Equals(referenceArticle, value, System.StringComparison.Ordinal) == true)) {
                    return;
                }
                // The field is assigned before the event is raised, so a handler that reads the
                // property back already sees the new value.
                referenceArticle = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.ReferenceArticle);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string IntituleConditionnement {
            get {
                return intituleConditionnement;
            }
            set {
                if ((string.Equals(intituleConditionnement, value, System.StringComparison.Ordinal) == true)) {
                    return;
                }
                intituleConditionnement = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.IntituleConditionnement);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public TypeDocument TypeDocument {
            get {
                return typeDocument;
            }
            set {
                // Enum values are compared by their underlying number, so assigning a value equal
                // to the current one, even through a cast, raises nothing.
                if ((typeDocument == value)) {
                    return;
                }
                typeDocument = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.TypeDocument);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public decimal Quantite {
            get {
                return quantite;
            }
            set {
                // decimal.Equals compares numeric value and ignores scale, so with 1.0 stored,
                // setting 1.00 returns here, no event is raised, and the stored value keeps its
                // original scale of 1.0.
                if ((quantite.Equals(value) == true)) {
                    return;
                }
                quantite = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Quantite);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public short IdDevise {
            get {
                return idDevise;
            }
            set {
                // short values compare with ==; the default before any assignment is 0, so setting
                // 0 on a new instance raises nothing.
                if ((idDevise == value)) {
                    return;
                }
                idDevise = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.IdDevise);
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public System.Nullable<decimal> CoursDevise {
            get {
                return coursDevise;
            }
            set {
                // Nullable Equals treats two nulls as equal and null as different from any value,
                // so going from null to 0 raises the event, while setting null again when null is
                // already stored does not.
                if ((coursDevise.Equals(value) == true)) {
                    return;
                }
                coursDevise = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.CoursDevise);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string NumeroTiers {
            get {
                return numeroTiers;
            }
            set {
                // Same ordinal rule as the other string members: a difference only in letter case
                // still replaces the stored number and notifies.
                if ((string.Equals(numeroTiers, value, System.StringComparison.Ordinal) == true)) {
                    return;
                }
                numeroTiers = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.NumeroTiers);
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public int IdCategorieTarifaire {
            get {
                return idCategorieTarifaire;
            }
            set {
                // As with IdGamme1, IdGamme2 and IdDepot below, the default of 0 cannot be told
                // apart from an explicit 0, because the field is not nullable.
                if ((idCategorieTarifaire == value)) {
                    return;
                }
                idCategorieTarifaire = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.IdCategorieTarifaire);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public int IdGamme1 {
            get {
                return idGamme1;
            }
            set {
                if ((idGamme1 == value)) {
                    return;
                }
                idGamme1 = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.IdGamme1);
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public int IdGamme2 {
            get {
                return idGamme2;
            }
            set {
                if ((idGamme2 == value)) {
                    return;
                }
                idGamme2 = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.IdGamme2);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int IdDepot {
            get {
                return idDepot;
            }
            set {
                if ((idDepot == value)) {
                    return;
                }
                idDepot = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.IdDepot);
            }
        }
        
        /// <summary>
        /// NonSerialized keeps the subscriber list out of field-based formatters, and because this
        /// field is not a data member DataContractSerializer ignores it too, so a deserialized copy
        /// starts with no subscribers.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler;
        /// <summary>
        /// Custom accessors replace the compiler-generated ones so that add and remove update the
        /// delegate field with an atomic compare-and-swap instead of a lock.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler currentHandler;
                System.ComponentModel.PropertyChangedEventHandler originalHandler;
                // The loop starts from a snapshot of the field and retries until no other thread
                // has changed the field between the read and the swap.
                currentHandler = this.propertyChangedEventHandler;
                do {
                    originalHandler = currentHandler;
                    System.ComponentModel.PropertyChangedEventHandler newHandler;
                    // Delegate.Combine builds a new delegate and never modifies the existing one;
                    // combining with a null value returns the original, so adding null leaves the
                    // list unchanged.
                    newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(originalHandler, value)));
                    // CompareExchange stores newHandler only if the field still holds
                    // originalHandler and always returns what the field held; if thread A read
                    // null while thread B stored H1 first, A gets H1 back, loops, and combines its
                    // handler onto H1 so neither subscription is lost.
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedEventHandler, newHandler, originalHandler);
                }
                while (((object)currentHandler != (object)originalHandler));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler currentHandler;
                System.ComponentModel.PropertyChangedEventHandler originalHandler;
                currentHandler = this.propertyChangedEventHandler;
                do {
                    originalHandler = currentHandler;
                    System.ComponentModel.PropertyChangedEventHandler newHandler;
                    // Delegate.Remove takes out the last occurrence of value from the invocation
                    // list; if value is not subscribed the same delegate comes back, the swap
                    // succeeds with no change, and removing the only handler leaves the field
                    // null.
                    newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(originalHandler, value)));
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedEventHandler, newHandler, originalHandler);
                }
                while (((object)currentHandler != (object)originalHandler));
            }
        }

        /// <summary>
        /// Every setter in this class calls this method only after the field has changed; it is not
        /// virtual, so a derived class cannot intercept notification by overriding it.
        /// </summary>
        protected void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventArgs) {
            System.ComponentModel.PropertyChangedEventHandler handler;
            // Reading the field once into a local means a concurrent removal that sets the field
            // to null between the null check and the call cannot cause a NullReferenceException; a
            // handler removed at that moment may still receive this one event.
            handler = this.propertyChangedEventHandler;
            if ((handler != null)) {
                // Handlers run synchronously on the setter's thread in subscription order; an
                // exception from one stops the rest and propagates out of the setter after the new
                // value has been stored.
                handler(this, eventArgs);
            }
        }
    }
}

namespace WebServices100.Model.DataContract {
    /// <summary>
    /// Same pattern as the price request type: sixteen ordered data members with change-checking
    /// setters and a lock-free PropertyChanged event.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.veldevo.lu/WebServices100")]
    public class Reglement : object, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int id;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private TypeDocument typeDocument;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string numeroDocument;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal valeur;
        
        /// <summary>
        /// The field type comes from TypeRepartitionReglement, a separate enum, and serializes by
        /// member name under DataContractSerializer's enum rules.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private TypeRepartitionReglement typeValeur;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal montantDevise;
        
        /// <summary>
        /// A non-nullable DateTime defaults to DateTime.MinValue, so an instance that was never
        /// assigned a date still serializes a value rather than omitting the element.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.DateTime date;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string libelle;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private short idModeReglement;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool regle;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string createur;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.DateTime dateModification;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.DateTime dateCreation;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string utilisateurCreateur;
        
        /// <summary>
        /// Nullable so that a record with no online payment reference serializes as nil instead of
        /// an all-empty Guid.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Nullable<System.Guid> referencePaiementLigne;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string urlPaiementLigne;

        /// <summary>
        /// Orders 0 through 15 fix the serialized element sequence of this type in declaration
        /// order; a new member needs an Order that does not disturb the existing sequence.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int Id {
            get {
                return id;
            }
            set {
                // Plain integer comparison; assigning the same id again after deserialization
                // raises no event.
                if ((id == value)) {
                    return;
                }
                id = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Id);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public TypeDocument TypeDocument {
            get {
                return typeDocument;
            }
            set {
                if ((typeDocument == value)) {
                    return;
                }
                typeDocument = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.TypeDocument);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string NumeroDocument {
            get {
                return numeroDocument;
            }
            set {
                if ((string.Equals(numeroDocument, value, System.StringComparison.Ordinal) == true)) {
                    return;
                }
                numeroDocument = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.NumeroDocument);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public decimal Valeur {
            get {
                return valeur;
            }
            set {
                // Same scale-insensitive decimal rule: with 25.5 stored, assigning 25.50 returns
                // here and keeps 25.5.
                if ((valeur.Equals(value) == true)) {
                    return;
                }
                valeur = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Valeur);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public TypeRepartitionReglement TypeValeur {
            get {
                return typeValeur;
            }
            set {
                if ((typeValeur == value)) {
                    return;
                }
                typeValeur = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.TypeValeur);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public decimal MontantDevise {
            get {
                return montantDevise;
            }
            set {
                if ((montantDevise.Equals(value) == true)) {
                    return;
                }
                montantDevise = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.MontantDevise);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public System.DateTime Date {
            get {
                return date;
            }
            set {
                // DateTime.Equals compares only ticks and ignores Kind, so with a Local value
                // stored, assigning a Utc value with identical ticks returns here and the stored
                // Kind stays Local.
                if ((date.Equals(value) == true)) {
                    return;
                }
                date = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Date);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string Libelle {
            get {
                return libelle;
            }
            set {
                if ((string.Equals(libelle, value, System.StringComparison.Ordinal) == true)) {
                    return;
                }
                libelle = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Libelle);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public short IdModeReglement {
            get {
                return idModeReglement;
            }
            set {
                if ((idModeReglement == value)) {
                    return;
                }
                idModeReglement = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.IdModeReglement);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public bool Regle {
            get {
                return regle;
            }
            set {
                // bool comparison; only an actual flip of the flag raises the event.
                if ((regle == value)) {
                    return;
                }
                regle = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Regle);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string Createur {
            get {
                return createur;
            }
            set {
                if ((string.Equals(createur, value, System.StringComparison.Ordinal) == true)) {
                    return;
                }
                createur = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Createur);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public System.DateTime DateModification {
            get {
                return dateModification;
            }
            set {
                // Same tick-only comparison as Date, so a Kind-only change to the modification
                // timestamp is neither stored nor reported.
                if ((dateModification.Equals(value) == true)) {
                    return;
                }
                dateModification = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.DateModification);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public System.DateTime DateCreation {
            get {
                return dateCreation;
            }
            set {
                if ((dateCreation.Equals(value) == true)) {
                    return;
                }
                dateCreation = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.DateCreation);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string UtilisateurCreateur {
            get {
                return utilisateurCreateur;
            }
            set {
                if ((string.Equals(utilisateurCreateur, value, System.StringComparison.Ordinal) == true)) {
                    return;
                }
                utilisateurCreateur = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.UtilisateurCreateur);
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public System.Nullable<System.Guid> ReferencePaiementLigne {
            get {
                return referencePaiementLigne;
            }
            set {
                // Nullable Guid Equals: null over null is no change, while null to any Guid,
                // including the empty Guid, is a change.
                if ((referencePaiementLigne.Equals(value) == true)) {
                    return;
                }
                referencePaiementLigne = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.ReferencePaiementLigne);
            }
        }

        /// <summary>
        /// DataMember has no Name here, so the serialized element takes the property name
        /// URLPaiementLigne exactly, including its upper-case prefix.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string URLPaiementLigne {
            get {
                return urlPaiementLigne;
            }
            set {
                if ((string.Equals(urlPaiementLigne, value, System.StringComparison.Ordinal) == true)) {
                    return;
                }
                urlPaiementLigne = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.URLPaiementLigne);
            }
        }
        
        [System.NonSerializedAttribute()]
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler;
        /// <summary>
        /// Identical compare-and-swap accessors to the other classes; each instance keeps its own
        /// subscriber list in its own field.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler currentHandler;
                System.ComponentModel.PropertyChangedEventHandler originalHandler;
                currentHandler = this.propertyChangedEventHandler;
                do {
                    originalHandler = currentHandler;
                    System.ComponentModel.PropertyChangedEventHandler newHandler;
                    // Combine returns a new invocation list; the old one stays intact for any
                    // thread that is still invoking it.
                    newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(originalHandler, value)));
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedEventHandler, newHandler, originalHandler);
                }
                while (((object)currentHandler != (object)originalHandler));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler currentHandler;
                System.ComponentModel.PropertyChangedEventHandler originalHandler;
                currentHandler = this.propertyChangedEventHandler;
                do {
                    originalHandler = currentHandler;
                    System.ComponentModel.PropertyChangedEventHandler newHandler;
                    newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(originalHandler, value)));
                    // A failed swap returns the value another thread stored, and the loop removes
                    // value from that newer list instead.
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedEventHandler, newHandler, originalHandler);
                }
                while (((object)currentHandler != (object)originalHandler));
            }
        }

        /// <summary>
        /// Called by every setter after assignment; handlers receive this instance as sender and
        /// the cached args for the changed property.
        /// </summary>
        protected void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventArgs) {
            System.ComponentModel.PropertyChangedEventHandler handler;
            // A single read of the field is what makes the following null check and call
            // consistent under concurrent add or remove.
            handler = this.propertyChangedEventHandler;
            if ((handler != null)) {
                handler(this, eventArgs);
            }
        }
    }
}

namespace WebServices100.Model.DataContract {
    using System.Runtime.Serialization;
    using System.Diagnostics;
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;


    /// <summary>
    /// Groups two flags with an ordered list of RemiseInfo lines; the list property notifies only
    /// when the list reference is replaced.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.veldevo.lu/WebServices100")]
    public class RemiseArticle : object, System.ComponentModel.INotifyPropertyChanged {
        
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private bool estPrixNet;
        
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private bool horsRemise;
        
            /// <summary>
            /// This field holds the list object itself; its items are RemiseInfo instances that
            /// raise their own PropertyChanged independently of this class.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private System.Collections.Generic.List<RemiseInfo> remises;

            [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
            public bool EstPrixNet {
                get {
                    return estPrixNet;
                }
                set {
                    if ((estPrixNet == value)) {
                        return;
                    }
                    estPrixNet = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.EstPrixNet);
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
            public bool HorsRemise {
                get {
                    return horsRemise;
                }
                set {
                    if ((horsRemise == value)) {
                        return;
                    }
                    horsRemise = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.HorsRemise);
                }
            }
        
            /// <summary>
            /// The serialized element contains the list items in list order, so the order of
            /// discount lines survives a round trip.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
            public System.Collections.Generic.List<RemiseInfo> Remises {
                get {
                    return remises;
                }
                set {
                    // ReferenceEquals means assigning a different list with the same contents
                    // still raises the event, while Add, Remove or Clear on the current list
                    // change the data without any notification.
                    if ((object.ReferenceEquals(remises, value) == true)) {
                        return;
                    }
                    remises = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Remises);
                }
            }
        
            /// <summary>
            /// Not serialized, so subscribers are never carried across a serialization round trip.
            /// </summary>
            [System.NonSerializedAttribute()]
            private System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler;

            /// <summary>
            /// The constructor goes through the setter, but since no handler can be attached yet
            /// the event has no effect; DataContractSerializer creates instances without running
            /// constructors, so after deserialization Remises holds whatever the payload supplied
            /// and is null if the element is absent.
            /// </summary>
            public RemiseArticle() {
                this.Remises = new System.Collections.Generic.List<RemiseInfo>();
            }
            /// <summary>
            /// Same lock-free add and remove as the other contracts; attaching here does not
            /// subscribe to changes of items inside Remises.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
                add {
                    System.ComponentModel.PropertyChangedEventHandler currentHandler;
                    System.ComponentModel.PropertyChangedEventHandler originalHandler;
                    currentHandler = this.propertyChangedEventHandler;
                    do {
                        originalHandler = currentHandler;
                        System.ComponentModel.PropertyChangedEventHandler newHandler;
                        newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(originalHandler, value)));
                        // A returned value different from originalHandler means another thread won
                        // the race, and the loop repeats with that value.
                        currentHandler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedEventHandler, newHandler, originalHandler);
                    }
                    while (((object)currentHandler != (object)originalHandler));
                }
                remove {
                    System.ComponentModel.PropertyChangedEventHandler currentHandler;
                    System.ComponentModel.PropertyChangedEventHandler originalHandler;
                    currentHandler = this.propertyChangedEventHandler;
                    do {
                        originalHandler = currentHandler;
                        System.ComponentModel.PropertyChangedEventHandler newHandler;
                        newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(originalHandler, value)));
                        // Removing a handler that was never added leaves the list as it was and
                        // the loop ends after one pass.
                        currentHandler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedEventHandler, newHandler, originalHandler);
                    }
                    while (((object)currentHandler != (object)originalHandler));
                }
            }

            /// <summary>
            /// Raised only by the three setters of this class; mutations of the list or of its
            /// items do not pass through here.
            /// </summary>
            protected void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventArgs) {
                System.ComponentModel.PropertyChangedEventHandler handler;
                handler = this.propertyChangedEventHandler;
                if ((handler != null)) {
                    handler(this, eventArgs);
                }
            }
    }
}

namespace WebServices100.Model.DataContract {
    /// <summary>
    /// A single discount line holding a decimal value and its RemiseTypeLigne kind, with the same
    /// change-checking setters and event as the other contracts.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.veldevo.lu/WebServices100")]
    public class RemiseInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Whether this value is a rate or an amount depends on typeRemise; nothing in this class
        /// converts or validates it.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal valeurRemise;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private RemiseTypeLigne typeRemise;

        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public decimal ValeurRemise {
            get {
                return valeurRemise;
            }
            set {
                // Scale is ignored here as well: with 10 stored, setting 10.00 returns here, no
                // event is raised, and 10 is kept.
                if ((valeurRemise.Equals(value) == true)) {
                    return;
                }
                valeurRemise = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.ValeurRemise);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public RemiseTypeLigne TypeRemise {
            get {
                return typeRemise;
            }
            set {
                // Enum comparison by underlying value; an undefined numeric value cast to
                // RemiseTypeLigne is stored without any check.
                if ((typeRemise == value)) {
                    return;
                }
                typeRemise = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.TypeRemise);
            }
        }
        
        /// <summary>
        /// Each RemiseInfo keeps its own subscriber list, separate from the RemiseArticle that
        /// holds it in Remises.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler;
        /// <summary>
        /// Same lock-free accessors as the other classes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler currentHandler;
                System.ComponentModel.PropertyChangedEventHandler originalHandler;
                currentHandler = this.propertyChangedEventHandler;
                do {
                    originalHandler = currentHandler;
                    System.ComponentModel.PropertyChangedEventHandler newHandler;
                    newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(originalHandler, value)));
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedEventHandler, newHandler, originalHandler);
                }
                while (((object)currentHandler != (object)originalHandler));
            }
            // Delegate.Remove removes only the last matching entry, so a handler attached twice
            // must be removed twice to stop receiving events.
            remove {
                System.ComponentModel.PropertyChangedEventHandler currentHandler;
                System.ComponentModel.PropertyChangedEventHandler originalHandler;
                currentHandler = this.propertyChangedEventHandler;
                do {
                    originalHandler = currentHandler;
                    System.ComponentModel.PropertyChangedEventHandler newHandler;
                    newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(originalHandler, value)));
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedEventHandler, newHandler, originalHandler);
                }
                while (((object)currentHandler != (object)originalHandler));
            }
        }

        /// <summary>
        /// Invokes a snapshot of the subscribers, so handlers added or removed during the call take
        /// effect only from the next change.
        /// </summary>
        protected void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventArgs) {
            System.ComponentModel.PropertyChangedEventHandler handler;
            handler = this.propertyChangedEventHandler;
            if ((handler != null)) {
                handler(this, eventArgs);
            }
        }
    }
}
