/*
 * Wraps a single Criteria object as a WCF data contract request and notifies listeners when it is
 * replaced. The setter compares the old and new value, stores the new one and raises
 * PropertyChanged through the shared args member. Subscriptions use the same lock-free accessors
 * and snapshot-then-invoke pattern as the other contract classes.
 */
using System;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.ComponentModel;


using System.Threading;

namespace WebServices100.Model.DataContract
{
    // Requete de lettrage
    [DataContract(Namespace = "http://www.veldevo.lu/WebServices100")]
    public class ElementsLettrageRequest : INotifyPropertyChanged
    {
        // Propriétés privées
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Criteria criteria;

        /// <summary>
        /// No DataMember and marked NonSerialized, so listeners never travel with the request.
        /// </summary>
        [NonSerialized]
        private PropertyChangedEventHandler propertyChanged;

        // Propriétés publiques
        
        [DataMember(Order = 0)]
        public Criteria Criteria
        {
            get
            {
                return this.criteria;
            }

            set
            {
                // object.Equals handles null on either side. It uses Criteria's own Equals when
                // that type overrides it, and reference identity otherwise.
                if (object.Equals(this.criteria, value)) return;

                this.criteria = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Criteria);
            }
        }

        // Evenement de changement
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler currentHandler = this.propertyChanged;
                PropertyChangedEventHandler originalHandler;
                do
                {
                    originalHandler = currentHandler;
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)System.Delegate.Combine(originalHandler, value);
                    // The retry loop repeats until the field still held the list this thread
                    // combined from, so concurrent subscribers do not overwrite each other.
                    currentHandler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, newHandler, originalHandler);
                }
                while (!object.ReferenceEquals(currentHandler, originalHandler));
            }
            remove
            {
                PropertyChangedEventHandler currentHandler = this.propertyChanged;
                PropertyChangedEventHandler originalHandler;
                do
                {
                    originalHandler = currentHandler;
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)System.Delegate.Remove(originalHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, newHandler, originalHandler);
                }
                while (!object.ReferenceEquals(currentHandler, originalHandler));
            }
        }

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Taking a local snapshot guards against the last subscriber detaching between the
            // null check and the invocation.
            PropertyChangedEventHandler snapshot = this.propertyChanged;
            if (snapshot != null)
            {
                snapshot(this, eventArgs);
            }
        }
    }
}
