/*
 * Holds an ID string, a decimal Percent and a TaxScheme reference as a data contract, and tells
 * listeners when one of them changes. Each setter compares the new value with its backing field
 * and returns early when they are equal. Otherwise it stores the value and then calls
 * OnPropertyChanged, so handlers read the new value and repeated assignments raise nothing.
 * Subscribers live in one delegate field that is updated by lock-free compare-and-swap loops.
 */
#pragma warning disable 1591

namespace WebServices100.Model.DataContract
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System.Threading;


    [DataContract(Namespace="http://www.veldevo.example/WebServices100")]
    public class ClassifiedTaxCategory : INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string id;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal percent;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TaxScheme taxScheme;
        
        /// <summary>
        /// Holds all subscribers as one combined delegate. It has no DataMember, so serialization
        /// leaves it out and a deserialized instance starts with no listeners.
        /// </summary>
        [NonSerialized()]
        private PropertyChangedEventHandler propertyChanged;
        
        public ClassifiedTaxCategory()
        {
        }
        
        [DataMember(Order=0)]
        public string ID
        {
            get
            {
                return this.id;
            }
            set
            {
                // Ordinal comparison is case-sensitive, so a change of case alone raises the
                // event, while assigning null over null does not.
                if (string.Equals(this.id, value, StringComparison.Ordinal))
                {
                    return;
                }
                
                this.id = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.ID);
            }
        }
        
        [DataMember(Order=1)]
        public decimal Percent
        {
            get
            {
                return this.percent;
            }
            set
            {
                // Decimal equality ignores scale: with 1.0 stored, assigning 1.00 counts as no
                // change, so 1.0 is kept and no event fires.
                if (decimal.Equals(this.percent, value))
                {
                    return;
                }
                
                this.percent = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Percent);
            }
        }
        
        [DataMember(Order=2)]
        public TaxScheme TaxScheme
        {
            get
            {
                return this.taxScheme;
            }
            set
            {
                // object.Equals treats two nulls as equal and a null against a non-null as
                // different; otherwise the result comes from TaxScheme's own Equals.
                if (object.Equals(this.taxScheme, value))
                {
                    return;
                }
                
                this.taxScheme = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.TaxScheme);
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
                    // Installs the combined delegate only if the field still holds the snapshot.
                    // If another thread changed the field in the meantime, the loop retries with
                    // the value that thread stored, so no subscription is lost.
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
                    PropertyChangedEventHandler newHandler = ((PropertyChangedEventHandler)(System.Delegate.Remove(originalHandler, value)));
                    currentHandler = Interlocked.CompareExchange(ref this.propertyChanged, newHandler, originalHandler);
                }
                while ((object)currentHandler != (object)originalHandler);
            }
        }
        
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Reading the field once into a local means a concurrent unsubscribe cannot set it to
            // null between the check and the call.
            var handlers = propertyChanged;
            if (handlers != null)
            {
                handlers(this, eventArgs);
            }
        }
    }
}
#pragma warning restore 1591
