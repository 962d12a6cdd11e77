/*
 * Wraps a list of LettrageElement results as a WCF data contract and notifies listeners when the
 * list reference is replaced. The setter compares old and new, stores the new list and raises
 * PropertyChanged through the shared args member. Event accessors and OnPropertyChanged follow the
 * same lock-free and snapshot pattern as the sibling contract classes.
 */
using System;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.ComponentModel;

using System.Collections.Generic;
using System.Threading;

namespace WebServices100.Model.DataContract
{
    // Résultat de la requete de lettrage
    [DataContract(Namespace = "http://www.veldevo.lu/WebServices100")]
    public class ElementsLettrageResult : INotifyPropertyChanged
    {
        // Propriétés privées
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<LettrageElement> results;

        [NonSerialized]
        private PropertyChangedEventHandler propertyChanged;

        // Propriétés publiques
        
        [DataMember(Order = 0)]
        public List<LettrageElement> Results
        {
            get
            {
                // The getter returns the stored list itself. Items added or removed through it
                // change the content but raise no event.
                return this.results;
            }

            set
            {
                // List<T> does not override Equals, so this is reference equality. Assigning a
                // different list with identical items still raises the event, and reassigning the
                // same instance does not.
                if (object.Equals(this.results, value)) return;

                this.results = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Results);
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
                    // If another thread changed the field in between, CompareExchange reports that
                    // newer value and the loop combines again from it.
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
                    // Delegate.Remove returns null once the last handler is gone, and the field is
                    // left at null.
                    currentHandler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, newHandler, originalHandler);
                }
                while (!object.ReferenceEquals(currentHandler, originalHandler));
            }
        }

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Reading the field once lets the invocation proceed even if a handler unsubscribes
            // concurrently.
            PropertyChangedEventHandler snapshot = this.propertyChanged;
            if (snapshot != null)
            {
                snapshot(this, eventArgs);
            }
        }
    }
}
