/*
 * Wraps a list of AllowanceCharge items as a data contract and raises PropertyChanged when the
 * list reference is replaced. Event subscription uses a compare-and-swap loop on a private
 * delegate field, and OnPropertyChanged works on a local copy of that field.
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
    public class PaymentTerms
        : INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<AllowanceCharge> _allowanceCharge;

        [NonSerialized]
        private PropertyChangedEventHandler _propertyChanged;

        [DataMember(Order = 0)]
        public IList<AllowanceCharge> AllowanceCharge
        {
            get { return this._allowanceCharge; }
            set
            {
                // A list type that does not override Equals compares by reference: assigning a new
                // list with the same items raises the event, while adding or removing items on the
                // stored list raises nothing, since the getter hands out the stored instance.
                if (!object.Equals(this._allowanceCharge, value))
                {
                    this._allowanceCharge = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.AllowanceCharge);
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
            // Copying to a local means a handler removed by another thread between the null check
            // and the call cannot turn the call into a NullReferenceException; handlers run
            // synchronously, after the field has already been updated.
            PropertyChangedEventHandler handler = this._propertyChanged;
            if (handler != null)
            {
                handler(this, eventArgs);
            }
        }
    }
}
