/*
 * Pairs a short Id with an Intitule string as a two-member data contract and notifies listeners
 * after any setter stores a changed value, keeping subscribers in one delegate field updated by
 * compare-and-swap loops.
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
    /// Motif de résiliation d'un contrat ou d'une reconduction tacite 
    /// </summary>
    [DataContract(Namespace="http://www.veldevo.example/WebServices100")]
    public class MotifResiliation : INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short id;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string intitule;
        
        /// <summary>
        /// Not a DataMember, so listeners are never serialized; deserialized instances begin with
        /// this field null.
        /// </summary>
        [NonSerialized()]
        private PropertyChangedEventHandler propertyChanged;
        
        public MotifResiliation()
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
                // Because zero is the default, assigning Id 0 to a fresh instance is treated as
                // unchanged and raises nothing.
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
                // Ordinal, case-sensitive test: differing case counts as a change, while assigning
                // null when null is stored does not.
                if (string.Equals(this.intitule, value, StringComparison.Ordinal))
                {
                    return;
                }
                
                this.intitule = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Intitule);
            }
        }
        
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
                    // Publishes the combined delegate only if the field still holds the snapshot,
                    // and retries from the value another thread stored otherwise. Casting to
                    // object compares references, so any concurrent replacement is detected.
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
                    // Delegate.Remove drops the last matching entry. A handler that was never
                    // added leaves the list unchanged, and removing the last one leaves null.
                    PropertyChangedEventHandler newHandler = ((PropertyChangedEventHandler)(System.Delegate.Remove(originalHandler, value)));
                    currentHandler = Interlocked.CompareExchange(ref this.propertyChanged, newHandler, originalHandler);
                }
                while ((object)currentHandler != (object)originalHandler);
            }
        }
        
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Taking one local snapshot means a concurrent unsubscribe cannot null the field after
            // the check; an exception from a handler propagates out of the setter.
            var handlers = propertyChanged;
            if (handlers != null)
            {
                handlers(this, eventArgs);
            }
        }
    }
}
#pragma warning restore 1591
