/*
 * Describes a tax category as a data contract: a string ID, a decimal Percent and a nested
 * TaxScheme, written in that order. Each setter raises PropertyChanged only when the value
 * changes, using ordinal, numeric and reference comparison respectively, and the event is managed
 * with a lock-free add and remove loop.
 */
namespace WebServices100.Model.DataContract
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System.Threading;

    [DataContract(Namespace = "http://www.veldevo.lu/WebServices100")]
    public class TaxCategory
        : INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _codeCategorieTaxe;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _tauxTaxe;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TaxScheme _taxScheme;

        [NonSerialized]
        private PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Backed by _codeCategorieTaxe; a null ID is stored and serialized like any other value,
        /// with no validation.
        /// </summary>
        [DataMember(Order = 0)]
        public string ID
        {
            get { return this._codeCategorieTaxe; }
            set
            {
                if (!string.Equals(this._codeCategorieTaxe, value, StringComparison.Ordinal))
                {
                    this._codeCategorieTaxe = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.ID);
                }
            }
        }

        [DataMember(Order = 1)]
        public decimal Percent
        {
            get { return this._tauxTaxe; }
            set
            {
                // decimal.Equals compares numeric value, not scale: with 21.0 stored, setting
                // 21.00 raises nothing and the stored value keeps its single decimal place, which
                // is what gets serialized.
                if (!decimal.Equals(this._tauxTaxe, value))
                {
                    this._tauxTaxe = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Percent);
                }
            }
        }

        [DataMember(Order = 2)]
        public TaxScheme TaxScheme
        {
            get { return this._taxScheme; }
            set
            {
                // TaxScheme does not override Equals, so this is a reference test: assigning
                // another TaxScheme with the same ID raises the event, and changing ID on the held
                // scheme raises only the scheme's own event, not this one.
                if (!object.Equals(this._taxScheme, value))
                {
                    this._taxScheme = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.TaxScheme);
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
            // Snapshot so a concurrent unsubscribe cannot null the field between the check and the
            // call.
            PropertyChangedEventHandler handler = this._propertyChanged;
            if (handler != null)
            {
                handler(this, eventArgs);
            }
        }
    }
}
