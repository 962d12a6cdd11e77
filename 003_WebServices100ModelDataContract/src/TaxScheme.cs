/*
 * Wraps a single string ID as a data contract and raises PropertyChanged when it changes under
 * ordinal comparison. Subscribing and unsubscribing run a compare-and-swap loop on a private
 * delegate field, and OnPropertyChanged invokes a local snapshot of that field, so notifications
 * do not need a lock.
 */
namespace WebServices100.Model.DataContract
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System.Threading;

    [DataContract(Namespace = "http://www.veldevo.lu/WebServices100")]
    public class TaxScheme
        : INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _codeTaxe;

        [NonSerialized]
        private PropertyChangedEventHandler _propertyChanged;

        [DataMember(Order = 0)]
        public string ID
        {
            get { return this._codeTaxe; }
            set
            {
                // Case matters: "abc" replaced by "ABC" raises the event; assigning null when the
                // field is already null does not.
                if (!string.Equals(this._codeTaxe, value, StringComparison.Ordinal))
                {
                    this._codeTaxe = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.ID);
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler originalHandler;
                PropertyChangedEventHandler currentHandler = this._propertyChanged;

                // The loop ends only when CompareExchange returns the snapshot it was given,
                // meaning the new delegate was installed; a changed field is reread and combined
                // again.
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
            PropertyChangedEventHandler handler = this._propertyChanged;
            // Handlers run on the setter's thread after the field is updated; an exception from
            // one propagates out of the setter with the new value already kept.
            if (handler != null)
            {
                handler(this, eventArgs);
            }
        }
    }
}
