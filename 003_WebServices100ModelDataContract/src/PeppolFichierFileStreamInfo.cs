/*
 * Carries one file as a data contract: four string members and the raw bytes, each serialized in
 * the Order given, with setters that raise PropertyChanged only on a real change. Strings are
 * compared ordinally and the byte array by reference, so the two kinds of member detect change
 * differently. Subscriptions use a compare-and-swap loop on a private delegate field, and
 * OnPropertyChanged invokes a snapshot of it.
 */
namespace WebServices100.Model.DataContract
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System.Threading;

    [DataContract(Namespace = "http://www.veldevo.lu/WebServices100")]
    public class PeppolFichierFileStreamInfo
        : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields are hidden from the debugger's variable view, so only the properties show
        /// there.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _description;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _nomFichier;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _typeMime;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte[] _donnees;

        [NonSerialized]
        private PropertyChangedEventHandler _propertyChanged;

        [DataMember(Order = 0)]
        public string Id
        {
            get { return this._id; }
            set
            {
                // Ordinal test: changing only letter case, such as "a" to "A", counts as a change
                // and raises the event.
                if (!string.Equals(this._id, value, StringComparison.Ordinal))
                {
                    this._id = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Id);
                }
            }
        }

        [DataMember(Order = 1)]
        public string Description
        {
            get { return this._description; }
            set
            {
                if (!string.Equals(this._description, value, StringComparison.Ordinal))
                {
                    this._description = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Description);
                }
            }
        }

        [DataMember(Order = 2)]
        public string NomFichier
        {
            get { return this._nomFichier; }
            set
            {
                if (!string.Equals(this._nomFichier, value, StringComparison.Ordinal))
                {
                    this._nomFichier = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.NomFichier);
                }
            }
        }

        [DataMember(Order = 3)]
        public string TypeMime
        {
            get { return this._typeMime; }
            set
            {
                if (!string.Equals(this._typeMime, value, StringComparison.Ordinal))
                {
                    this._typeMime = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.TypeMime);
                }
            }
        }

        [DataMember(Order = 4)]
        public byte[] Donnees
        {
            // Returns the stored array itself, so a caller that writes into it changes this
            // object's data without any PropertyChanged notification.
            get { return this._donnees; }
            set
            {
                // object.Equals on arrays compares references: a new array holding the same bytes
                // raises the event, and setting the same array instance again does not, even if
                // its contents changed meanwhile.
                if (!object.Equals(this._donnees, value))
                {
                    this._donnees = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Donnees);
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler originalHandler;
                PropertyChangedEventHandler currentHandler = this._propertyChanged;

                // Retries until CompareExchange confirms that no other thread replaced the
                // delegate between the read and the write; a null value leaves the list unchanged
                // after one pass.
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
                    // Delegate.Remove returns the list unchanged when the handler was never added,
                    // so removing an unknown handler finishes in one pass without error.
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
