/*
 * Pairs two decimal amounts, TaxableAmount and TaxAmount, with a nested TaxCategory as a data
 * contract serialized in that order. Setters raise PropertyChanged only on change: decimals by
 * numeric value and the category by reference. No member is computed from another; TaxAmount is
 * whatever is assigned, and event subscription uses a lock-free compare-and-swap loop.
 */
namespace WebServices100.Model.DataContract
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System.Threading;

    [DataContract(Namespace = "http://www.veldevo.lu/WebServices100")]
    public class TaxSubTotal
        : INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _montantImposable;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _montantTaxe;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TaxCategory _taxCategory;

        [NonSerialized]
        private PropertyChangedEventHandler _propertyChanged;

        [DataMember(Order = 0)]
        public decimal TaxableAmount
        {
            get { return this._montantImposable; }
            set
            {
                // Numeric comparison ignores scale: with 100.0 stored, assigning 100.00 counts as
                // equal, so no event fires and 100.0 stays stored and serialized.
                if (!decimal.Equals(this._montantImposable, value))
                {
                    this._montantImposable = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.TaxableAmount);
                }
            }
        }

        [DataMember(Order = 1)]
        public decimal TaxAmount
        {
            get { return this._montantTaxe; }
            set
            {
                // Nothing here checks TaxAmount against TaxableAmount and the category's Percent;
                // setting either amount leaves the other unchanged.
                if (!decimal.Equals(this._montantTaxe, value))
                {
                    this._montantTaxe = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.TaxAmount);
                }
            }
        }

        [DataMember(Order = 2)]
        public TaxCategory TaxCategory
        {
            get { return this._taxCategory; }
            set
            {
                // Reference test: another TaxCategory with identical fields still raises the
                // event, while changing Percent on the held category raises only the category's
                // own event.
                if (!object.Equals(this._taxCategory, value))
                {
                    this._taxCategory = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.TaxCategory);
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler originalHandler;
                PropertyChangedEventHandler currentHandler = this._propertyChanged;

                do
                {
                    originalHandler = currentHandler;
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Combine(originalHandler, value);
                    currentHandler = Interlocked.CompareExchange(ref this._propertyChanged, newHandler, originalHandler);
                }
                while ((object)currentHandler != (object)originalHandler);
            }
            remove
            {
                PropertyChangedEventHandler originalHandler;
                PropertyChangedEventHandler currentHandler = this._propertyChanged;

                // Take a snapshot, remove, and install by CompareExchange; if another thread
                // changed the field meanwhile, the loop retries with the delegate it returned.
                do
                {
                    originalHandler = currentHandler;
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Remove(originalHandler, value);
                    currentHandler = Interlocked.CompareExchange(ref this._propertyChanged, newHandler, originalHandler);
                }
                while ((object)currentHandler != (object)originalHandler);
            }
        }

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Read once so an unsubscribe on another thread cannot null the field between the
            // check and the call.
            PropertyChangedEventHandler handler = this._propertyChanged;
            if (handler != null)
            {
                handler(this, eventArgs);
            }
        }
    }

}
