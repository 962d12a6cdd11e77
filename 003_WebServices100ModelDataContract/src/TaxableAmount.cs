/*
 * Groups a tax code string with three decimals, MontantEscompte, MontantTaxe and TauxTaxe, as a
 * data contract serialized in that order. Each setter stores the new value and raises
 * PropertyChanged only when it differs from the current one, ordinally for the string and
 * numerically for the decimals. None of the decimals is computed from the others, and
 * subscriptions go through a compare-and-swap loop on a private delegate field.
 */
namespace WebServices100.Model.DataContract
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System.Threading;

    [DataContract(Namespace = "http://www.veldevo.lu/WebServices100")]
    public class TaxableAmount
        : INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _codeTaxe;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _montantEscompte;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _montantTaxe;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _tauxTaxe;

        /// <summary>
        /// Subscribers are not part of the contract; only the four DataMember properties are
        /// written.
        /// </summary>
        [NonSerialized]
        private PropertyChangedEventHandler _propertyChanged;

        [DataMember(Order = 0)]
        public string CodeTaxe
        {
            get { return this._codeTaxe; }
            set
            {
                // Ordinal comparison: "x" to "X" raises the event; null to null does not.
                if (!string.Equals(this._codeTaxe, value, StringComparison.Ordinal))
                {
                    this._codeTaxe = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.CodeTaxe);
                }
            }
        }

        [DataMember(Order = 1)]
        public decimal MontantEscompte
        {
            get { return this._montantEscompte; }
            set
            {
                // decimal.Equals ignores trailing zeros: with 2.5 stored, 2.50 assigned is equal,
                // so no event fires and the stored value stays 2.5.
                if (!decimal.Equals(this._montantEscompte, value))
                {
                    this._montantEscompte = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.MontantEscompte);
                }
            }
        }

        [DataMember(Order = 2)]
        public decimal MontantTaxe
        {
            get { return this._montantTaxe; }
            set
            {
                // Assigned independently of TauxTaxe and MontantEscompte; nothing recomputes it
                // when they change.
                if (!decimal.Equals(this._montantTaxe, value))
                {
                    this._montantTaxe = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.MontantTaxe);
                }
            }
        }

        [DataMember(Order = 3)]
        public decimal TauxTaxe
        {
            get { return this._tauxTaxe; }
            set
            {
                if (!decimal.Equals(this._tauxTaxe, value))
                {
                    this._tauxTaxe = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.TauxTaxe);
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler originalHandler;
                PropertyChangedEventHandler currentHandler = this._propertyChanged;

                // Loops until CompareExchange installs the combined delegate over the same
                // snapshot it was built from; a concurrent add or remove forces a retry from the
                // newer value.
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
            // The snapshot keeps a handler removed on another thread from leaving a null to
            // invoke; handlers run synchronously on the setter's thread.
            PropertyChangedEventHandler handler = this._propertyChanged;
            if (handler != null)
            {
                handler(this, eventArgs);
            }
        }
    }
}
