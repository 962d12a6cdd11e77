/*
 * Carries fifteen data-contract members, serialized in Order 0 to 14: five strings, four DateTime
 * values, three decimals, a bool, an int and a TypeMouvement. It raises PropertyChanged for each
 * member that changes. Every setter compares the incoming value with its backing field using an
 * equality suited to the type and returns when they match. Otherwise it stores the value and then
 * raises the event with the matching PropertyChangedEventArgsCache member. The setters are
 * independent: none validates a value or updates another field, so the quantities, EstEpuise and
 * the dates stay consistent only through whoever assigns them. Subscribers are kept in one
 * delegate field updated by lock-free loops and are invoked synchronously on the thread that ran
 * the setter.
 */
#pragma warning disable 1591

namespace WebServices100.Model.DataContract
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System.Threading;


    /// <summary>
    /// The contract namespace and each DataMember Order fix the serialized element names and their
    /// sequence. Renaming, reordering or inserting members changes the wire format that clients
    /// depend on.
    /// </summary>
    [DataContract(Namespace="http://www.veldevo.example/WebServices100")]
    public class LotSerie : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields are hidden from the debugger because each public property shows the same
        /// value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string refArticle;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string numLotSerie;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string complement;
        
        /// <summary>
        /// DateTime fields start at DateTime.MinValue and decimals at zero until assigned, so an
        /// unset date cannot be told apart from an explicit MinValue.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime datePeremption;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime dateFabrication;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal quantite;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal quantiteRestante;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal quantiteReserve;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool estEpuise;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int idDepot;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TypeMouvement typeMouvement;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string createur;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime dateModification;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime dateCreation;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string utilisateurCreateur;
        
        /// <summary>
        /// All subscribers are held here as one combined delegate. It has no DataMember, so it is
        /// never serialized and a received instance has no listeners.
        /// </summary>
        [NonSerialized()]
        private PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// Leaves every field at its default. DataContractSerializer does not run this constructor
        /// when deserializing, so setup placed here would not apply to received instances.
        /// </summary>
        public LotSerie()
        {
        }
        
        [DataMember(Order=0)]
        public string RefArticle
        {
            get
            {
                return this.refArticle;
            }
            set
            {
                // Ordinal comparison is case-sensitive, so a change of case alone raises the
                // event, while null assigned over null does not.
                if (string.Equals(this.refArticle, value, StringComparison.Ordinal))
                {
                    return;
                }
                
                this.refArticle = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.RefArticle);
            }
        }
        
        [DataMember(Order=1)]
        public string NumLotSerie
        {
            get
            {
                return this.numLotSerie;
            }
            set
            {
                if (string.Equals(this.numLotSerie, value, StringComparison.Ordinal))
                {
                    return;
                }
                
                this.numLotSerie = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.NumLotSerie);
            }
        }
        
        [DataMember(Order=2)]
        public string Complement
        {
            get
            {
                return this.complement;
            }
            set
            {
                if (string.Equals(this.complement, value, StringComparison.Ordinal))
                {
                    return;
                }
                
                this.complement = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Complement);
            }
        }
        
        [DataMember(Order=3)]
        public System.DateTime DatePeremption
        {
            get
            {
                return this.datePeremption;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A Utc value with the
                // same ticks as a stored Local value counts as unchanged, so the stored Kind stays
                // and no event fires.
                if (System.DateTime.Equals(this.datePeremption, value))
                {
                    return;
                }
                
                this.datePeremption = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.DatePeremption);
            }
        }
        
        [DataMember(Order=4)]
        public System.DateTime DateFabrication
        {
            get
            {
                return this.dateFabrication;
            }
            set
            {
                if (System.DateTime.Equals(this.dateFabrication, value))
                {
                    return;
                }
                
                this.dateFabrication = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.DateFabrication);
            }
        }
        
        [DataMember(Order=5)]
        public decimal Quantite
        {
            get
            {
                return this.quantite;
            }
            set
            {
                // Decimal equality ignores trailing zeros: with 5.0 stored, assigning 5.00 is a
                // no-op and the stored value keeps its single decimal place.
                if (decimal.Equals(this.quantite, value))
                {
                    return;
                }
                
                this.quantite = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Quantite);
            }
        }
        
        [DataMember(Order=6)]
        public decimal QuantiteRestante
        {
            get
            {
                return this.quantiteRestante;
            }
            set
            {
                // Nothing here relates QuantiteRestante to Quantite or QuantiteReserve, and any
                // value, negative ones included, is stored as given.
                if (decimal.Equals(this.quantiteRestante, value))
                {
                    return;
                }
                
                this.quantiteRestante = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.QuantiteRestante);
            }
        }
        
        [DataMember(Order=7)]
        public decimal QuantiteReserve
        {
            get
            {
                return this.quantiteReserve;
            }
            set
            {
                if (decimal.Equals(this.quantiteReserve, value))
                {
                    return;
                }
                
                this.quantiteReserve = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.QuantiteReserve);
            }
        }
        
        [DataMember(Order=8)]
        public bool EstEpuise
        {
            get
            {
                return this.estEpuise;
            }
            set
            {
                // EstEpuise is an independent flag that changes only when assigned; it is not
                // derived from QuantiteRestante.
                if (this.estEpuise.Equals(value))
                {
                    return;
                }
                
                this.estEpuise = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.EstEpuise);
            }
        }
        
        [DataMember(Order=9)]
        public int IdDepot
        {
            get
            {
                return this.idDepot;
            }
            set
            {
                // Any int is accepted, including zero. Zero is also the default of a new instance,
                // so assigning 0 to a fresh object raises nothing.
                if (this.idDepot.Equals(value))
                {
                    return;
                }
                
                this.idDepot = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.IdDepot);
            }
        }
        
        [DataMember(Order=10)]
        public TypeMouvement TypeMouvement
        {
            get
            {
                return this.typeMouvement;
            }
            set
            {
                // Whether the value changed is decided by TypeMouvement's own Equals.
                if (this.typeMouvement.Equals(value))
                {
                    return;
                }
                
                this.typeMouvement = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.TypeMouvement);
            }
        }
        
        [DataMember(Order=11)]
        public string Createur
        {
            get
            {
                return this.createur;
            }
            set
            {
                if (string.Equals(this.createur, value, StringComparison.Ordinal))
                {
                    return;
                }
                
                this.createur = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Createur);
            }
        }
        
        [DataMember(Order=12)]
        public System.DateTime DateModification
        {
            get
            {
                return this.dateModification;
            }
            set
            {
                // DateModification changes only when assigned directly; none of the other setters
                // stamps it.
                if (System.DateTime.Equals(this.dateModification, value))
                {
                    return;
                }
                
                this.dateModification = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.DateModification);
            }
        }
        
        [DataMember(Order=13)]
        public System.DateTime DateCreation
        {
            get
            {
                return this.dateCreation;
            }
            set
            {
                if (System.DateTime.Equals(this.dateCreation, value))
                {
                    return;
                }
                
                this.dateCreation = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.DateCreation);
            }
        }
        
        [DataMember(Order=14)]
        public string UtilisateurCreateur
        {
            get
            {
                return this.utilisateurCreateur;
            }
            set
            {
                // Stored separately from Createur; the two values are never synchronised here.
                if (string.Equals(this.utilisateurCreateur, value, StringComparison.Ordinal))
                {
                    return;
                }
                
                this.utilisateurCreateur = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.UtilisateurCreateur);
            }
        }
        
        /// <summary>
        /// Explicit accessors update propertyChanged through compare-and-swap loops instead of
        /// taking a lock.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler currentHandler = this.propertyChanged;
                PropertyChangedEventHandler originalHandler;
                do
                {
                    originalHandler = currentHandler;
                    PropertyChangedEventHandler newHandler = ((PropertyChangedEventHandler)(System.Delegate.Combine(originalHandler, value)));
                    // Swaps in the combined delegate only if the field still holds the snapshot,
                    // and otherwise retries with the value another thread stored. The casts to
                    // object make the loop test reference identity rather than the delegate
                    // equality operator, which compares invocation lists, so any concurrent swap
                    // is detected.
                    currentHandler = Interlocked.CompareExchange(ref this.propertyChanged, newHandler, originalHandler);
                }
                while ((object)currentHandler != (object)originalHandler);
            }
            remove
            {
                PropertyChangedEventHandler currentHandler = this.propertyChanged;
                PropertyChangedEventHandler originalHandler;
                do
                {
                    originalHandler = currentHandler;
                    // Delegate.Remove drops the last occurrence of the handler. Removing a handler
                    // that was never added leaves the list unchanged, and removing the only
                    // handler leaves null.
                    PropertyChangedEventHandler newHandler = ((PropertyChangedEventHandler)(System.Delegate.Remove(originalHandler, value)));
                    currentHandler = Interlocked.CompareExchange(ref this.propertyChanged, newHandler, originalHandler);
                }
                while ((object)currentHandler != (object)originalHandler);
            }
        }
        
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // The local snapshot stops a concurrent unsubscribe from nulling the field between the
            // check and the call. Handlers run synchronously, and an exception from one escapes
            // the setter after the field has already been updated, skipping the remaining
            // handlers.
            var handlers = propertyChanged;
            if (handlers != null)
            {
                handlers(this, eventArgs);
            }
        }
    }
}
#pragma warning restore 1591
