/*
 * Carries eleven data-contract members, serialized in Order 0 to 10, and raises PropertyChanged
 * when one of them changes. Besides Id, Intitule, Code and ReferenceArticleFrais, the members form
 * a Frais group (TypeFrais, ValeurFrais, EstTypeLigneFrais), a parallel Franco group (TypeFranco,
 * ValeurFranco, EstTypeLigneFranco) and TypeCalcul. The class only stores these values and
 * computes nothing from them. Each setter returns early on an equal value and otherwise stores the
 * value and then notifies. Subscribers are held in one delegate field updated without locks and
 * are invoked synchronously on the setter's thread.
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
    /// The namespace and DataMember Order values define the serialized element names and sequence,
    /// so changing them alters the wire format clients expect.
    /// </summary>
    [DataContract(Namespace="http://www.veldevo.example/WebServices100")]
    public class ModeExpedition : INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short id;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string intitule;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string code;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string referenceArticleFrais;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TypeFraisModeExpedition typeFrais;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal valeurFrais;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TypePrix estTypeLigneFrais;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TypeFrancoModeExpedition typeFranco;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal valeurFranco;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TypePrix estTypeLigneFranco;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TypeCalculFraisExpedition typeCalcul;
        
        /// <summary>
        /// Subscribers are kept here as one combined delegate. It has no DataMember, so it is never
        /// serialized and deserialized instances start without listeners.
        /// </summary>
        [NonSerialized()]
        private PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// Leaves all fields at their defaults. DataContractSerializer bypasses this constructor
        /// when deserializing, so initialisation added here would not reach received instances.
        /// </summary>
        public ModeExpedition()
        {
        }
        
        [DataMember(Order=0)]
        public short Id
        {
            get
            {
                return this.id;
            }
            set
            {
                // Zero is both the default and a storable Id, so assigning 0 to a new instance
                // raises nothing.
                if (this.id.Equals(value))
                {
                    return;
                }
                
                this.id = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Id);
            }
        }
        
        [DataMember(Order=1)]
        public string Intitule
        {
            get
            {
                return this.intitule;
            }
            set
            {
                if (string.Equals(this.intitule, value, StringComparison.Ordinal))
                {
                    return;
                }
                
                this.intitule = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Intitule);
            }
        }
        
        [DataMember(Order=2)]
        public string Code
        {
            get
            {
                return this.code;
            }
            set
            {
                // Ordinal, case-sensitive comparison: changing only the case of Code counts as a
                // change, while null over null does not.
                if (string.Equals(this.code, value, StringComparison.Ordinal))
                {
                    return;
                }
                
                this.code = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Code);
            }
        }
        
        [DataMember(Order=3)]
        public string ReferenceArticleFrais
        {
            get
            {
                return this.referenceArticleFrais;
            }
            set
            {
                if (string.Equals(this.referenceArticleFrais, value, StringComparison.Ordinal))
                {
                    return;
                }
                
                this.referenceArticleFrais = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.ReferenceArticleFrais);
            }
        }
        
        [DataMember(Order=4)]
        public TypeFraisModeExpedition TypeFrais
        {
            get
            {
                return this.typeFrais;
            }
            set
            {
                // Whether TypeFrais changed is decided by that type's own Equals.
                if (this.typeFrais.Equals(value))
                {
                    return;
                }
                
                this.typeFrais = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.TypeFrais);
            }
        }
        
        [DataMember(Order=5)]
        public decimal ValeurFrais
        {
            get
            {
                return this.valeurFrais;
            }
            set
            {
                // Decimal equality ignores scale: with 10.5 stored, assigning 10.50 is a no-op and
                // the stored 10.5 keeps its scale.
                if (decimal.Equals(this.valeurFrais, value))
                {
                    return;
                }
                
                this.valeurFrais = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.ValeurFrais);
            }
        }
        
        [DataMember(Order=6)]
        public TypePrix EstTypeLigneFrais
        {
            get
            {
                return this.estTypeLigneFrais;
            }
            set
            {
                // EstTypeLigneFrais and EstTypeLigneFranco share the TypePrix type but are stored
                // and notified separately.
                if (this.estTypeLigneFrais.Equals(value))
                {
                    return;
                }
                
                this.estTypeLigneFrais = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.EstTypeLigneFrais);
            }
        }
        
        [DataMember(Order=7)]
        public TypeFrancoModeExpedition TypeFranco
        {
            get
            {
                return this.typeFranco;
            }
            set
            {
                if (this.typeFranco.Equals(value))
                {
                    return;
                }
                
                this.typeFranco = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.TypeFranco);
            }
        }
        
        [DataMember(Order=8)]
        public decimal ValeurFranco
        {
            get
            {
                return this.valeurFranco;
            }
            set
            {
                // ValeurFranco is stored as given, with no check against ValeurFrais or
                // TypeFranco.
                if (decimal.Equals(this.valeurFranco, value))
                {
                    return;
                }
                
                this.valeurFranco = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.ValeurFranco);
            }
        }
        
        [DataMember(Order=9)]
        public TypePrix EstTypeLigneFranco
        {
            get
            {
                return this.estTypeLigneFranco;
            }
            set
            {
                if (this.estTypeLigneFranco.Equals(value))
                {
                    return;
                }
                
                this.estTypeLigneFranco = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.EstTypeLigneFranco);
            }
        }
        
        [DataMember(Order=10)]
        public TypeCalculFraisExpedition TypeCalcul
        {
            get
            {
                return this.typeCalcul;
            }
            set
            {
                // TypeCalcul is only stored; nothing in this class applies it to ValeurFrais or
                // ValeurFranco.
                if (this.typeCalcul.Equals(value))
                {
                    return;
                }
                
                this.typeCalcul = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.TypeCalcul);
            }
        }
        
        /// <summary>
        /// Explicit accessors update propertyChanged with compare-and-swap loops instead of a lock.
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
                    // Installs the new delegate only if the field still equals the snapshot, and
                    // otherwise retries from the value another thread stored, so concurrent
                    // subscriptions are not lost. The object casts compare references rather than
                    // invocation lists, so every concurrent swap is caught.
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
                    // Delegate.Remove drops the last occurrence of the handler. An unknown handler
                    // leaves the list as it was, and removing the sole handler leaves null.
                    PropertyChangedEventHandler newHandler = ((PropertyChangedEventHandler)(System.Delegate.Remove(originalHandler, value)));
                    currentHandler = Interlocked.CompareExchange(ref this.propertyChanged, newHandler, originalHandler);
                }
                while ((object)currentHandler != (object)originalHandler);
            }
        }
        
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // The local snapshot keeps a concurrent unsubscribe from nulling the field between the
            // check and the call. Handlers run synchronously, so an exception from one leaves the
            // setter after its field has been updated.
            var handlers = propertyChanged;
            if (handlers != null)
            {
                handlers(this, eventArgs);
            }
        }
    }
}
#pragma warning restore 1591
