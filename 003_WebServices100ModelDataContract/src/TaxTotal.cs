/*
 * Holds a decimal TaxAmount and a list of TaxSubTotal entries as a data contract, written in that
 * order. Setters raise PropertyChanged only when the value differs: the amount by numeric value,
 * the list by reference. TaxAmount is stored as assigned and is not derived from the sub-totals,
 * so keeping it equal to their sum is up to the caller.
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
    public class TaxTotal
        : INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _montantTaxe;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<TaxSubTotal> _taxSubTotal;

        [NonSerialized]
        private PropertyChangedEventHandler _propertyChanged;

        [DataMember(Order = 0)]
        public decimal TaxAmount
        {
            get { return this._montantTaxe; }
            set
            {
                // Numeric equality: with 15.5 stored, assigning 15.50 raises no event and leaves
                // 15.5 in place.
                if (!decimal.Equals(this._montantTaxe, value))
                {
                    this._montantTaxe = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.TaxAmount);
                }
            }
        }

        /// <summary>
        /// The backing field is named _taxSubTotal. Serialization uses the property name, so
        /// renaming the field does not change the contract.
        /// </summary>
        [DataMember(Order = 1)]
        public IList<TaxSubTotal> TaxSubTotal
        {
            get { return this._taxSubTotal; }
            set
            {
                // A list that does not override Equals compares by reference, so adding a
                // sub-total to the stored list raises nothing and leaves TaxAmount as it was; only
                // assigning a different list instance notifies.
                if (!object.Equals(this._taxSubTotal, value))
                {
                    this._taxSubTotal = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.TaxSubTotal);
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler originalHandler;
                PropertyChangedEventHandler currentHandler = this._propertyChanged;

                // Compare-and-swap retry: the object casts compare references, so the loop stops
                // exactly when the field still held the snapshot and now holds the combined
                // delegate.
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
            // The local copy guards against a concurrent removal leaving the field null between
            // the check and the invocation.
            PropertyChangedEventHandler handler = this._propertyChanged;
            if (handler != null)
            {
                handler(this, eventArgs);
            }
        }
    }
}
