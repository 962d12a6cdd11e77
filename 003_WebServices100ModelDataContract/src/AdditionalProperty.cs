/*
 * Holds a name and value pair as a data contract whose Name and Value setters raise
 * PropertyChanged only when the new string differs ordinally from the stored one. Subscriptions go
 * through a compare-and-swap loop on a private delegate field, and OnPropertyChanged reads that
 * field once before invoking it, so setters and subscribers can run on different threads.
 */
namespace WebServices100.Model.DataContract
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System.Threading;

    [DataContract(Namespace = "http://www.veldevo.lu/WebServices100")]
    public class AdditionalProperty
        : INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _value;

        /// <summary>
        /// Subscribers are kept out of the serialized data; only the two DataMember properties are
        /// written, Name first and then Value, as set by Order.
        /// </summary>
        [NonSerialized]
        private PropertyChangedEventHandler _propertyChanged;

        [DataMember(Order = 0)]
        public string Name
        {
            get { return this._name; }
            set
            {
                // Ordinal comparison: "a" to "A" raises the event, null to null does not, and null
                // to an empty string does.
                if (!string.Equals(this._name, value, StringComparison.Ordinal))
                {
                    this._name = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Name);
                }
            }
        }

        [DataMember(Order = 1)]
        public string Value
        {
            get { return this._value; }
            set
            {
                if (!string.Equals(this._value, value, StringComparison.Ordinal))
                {
                    this._value = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Value);
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler originalHandler;
                PropertyChangedEventHandler currentHandler = this._propertyChanged;

                // Take a snapshot, combine, then install only if the field still holds the
                // snapshot; if another thread changed it first, CompareExchange returns the newer
                // delegate and the loop retries from it. The object casts make the test a
                // reference check rather than delegate equality.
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
            if (handler != null)
            {
                handler(this, eventArgs);
            }
        }
    }
}
