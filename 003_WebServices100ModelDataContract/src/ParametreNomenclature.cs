/*
 * Carries a reference string, two int identifiers and a list of DetailParametreNomenclature items
 * as a data contract, serialized in DataMember Order 0 to 3. Setters follow a compare, store and
 * notify pattern, raising PropertyChanged through RaisePropertyChanged only when the value
 * differs. Subscribers are held in one delegate field that is updated with a lock-free
 * compare-and-swap loop.
 */
namespace WebServices100.Model.DataContract
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://www.vendor.example/WebServices100")]
    public class ParametreNomenclature : INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string referenceArticleField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int idGamme1Field;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int idGamme2Field;

        /// <summary>
        /// The list is stored by reference and starts null. The getter hands out this same
        /// instance, so callers can change its contents directly.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Collections.Generic.List<DetailParametreNomenclature> detailsField;

        /// <summary>
        /// Kept out of the data contract, so a deserialized instance starts with no subscribers.
        /// </summary>
        [NonSerialized()]
        private PropertyChangedEventHandler propertyChangedField;

        public ParametreNomenclature()
        {
        }

        [DataMember(Order = 0)]
        public string ReferenceArticle
        {
            get
            {
                return this.referenceArticleField;
            }
            set
            {
                // Ordinal comparison means "ABC" replacing "abc" counts as a change and raises the
                // event, while null replacing null does not.
                if (string.Equals(this.referenceArticleField, value, StringComparison.Ordinal))
                {
                    return;
                }
                this.referenceArticleField = value;
                this.RaisePropertyChanged(PropertyChangedEventArgsCache.ReferenceArticle);
            }
        }

        [DataMember(Order = 1)]
        public int IdGamme1
        {
            get
            {
                return this.idGamme1Field;
            }
            set
            {
                if (this.idGamme1Field == value)
                {
                    return;
                }
                this.idGamme1Field = value;
                this.RaisePropertyChanged(PropertyChangedEventArgsCache.IdGamme1);
            }
        }

        [DataMember(Order = 2)]
        public int IdGamme2
        {
            get
            {
                return this.idGamme2Field;
            }
            set
            {
                if (this.idGamme2Field == value)
                {
                    return;
                }
                this.idGamme2Field = value;
                this.RaisePropertyChanged(PropertyChangedEventArgsCache.IdGamme2);
            }
        }

        [DataMember(Order = 3)]
        public System.Collections.Generic.List<DetailParametreNomenclature> Details
        {
            get
            {
                return this.detailsField;
            }
            set
            {
                // List does not override Equals, so this is a reference check. Assigning a
                // different list with identical items raises the event, while Add, Remove or Clear
                // on the current list raise nothing, since the list never notifies this object.
                if ((object.Equals(this.detailsField, value) == true))
                {
                    return;
                }
                this.detailsField = value;
                this.RaisePropertyChanged(PropertyChangedEventArgsCache.Details);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler currentHandler = this.propertyChangedField;
                PropertyChangedEventHandler originalHandler;
                do
                {
                    originalHandler = currentHandler;
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)System.Delegate.Combine(originalHandler, value);
                    // The swap succeeds only if no other thread replaced the field since it was
                    // read. Otherwise the loop rebuilds from the delegate that CompareExchange
                    // returned.
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, newHandler, originalHandler);
                }
                while ((object)currentHandler != (object)originalHandler);
            }
            remove
            {
                PropertyChangedEventHandler currentHandler = this.propertyChangedField;
                PropertyChangedEventHandler originalHandler;
                do
                {
                    originalHandler = currentHandler;
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)System.Delegate.Remove(originalHandler, value);
                    // Removing an absent handler leaves the delegate unchanged, and removing the
                    // last one stores null, which the raise method treats as no subscribers.
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, newHandler, originalHandler);
                }
                while ((object)currentHandler != (object)originalHandler);
            }
        }

        protected void RaisePropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // The local copy guards against the field becoming null between the check and the
            // call. Handlers then run synchronously after the new value is stored.
            PropertyChangedEventHandler handlerOfPropertyChanged = this.propertyChangedField;
            if (handlerOfPropertyChanged != null)
            {
                handlerOfPropertyChanged(this, eventArgs);
            }
        }
    }
}
