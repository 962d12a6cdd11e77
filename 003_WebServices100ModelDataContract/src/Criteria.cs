/*
 * Serves as the abstract root of a polymorphic criterion hierarchy. It holds no data members, only
 * the change-notification machinery that derived types reach through the protected
 * OnPropertyChanged. Subscriptions use the same compare-and-swap accessors as the entity types, so
 * concurrent adds and removes are not lost, and the list is never serialized.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
namespace WebServices100.Model.DataContract
{
    /// <summary>
    /// KnownType lets DataContractSerializer read and write these three subclasses wherever a
    /// member is typed as Criteria. A subclass missing from this list fails to serialize in that
    /// position.
    /// </summary>
    [DataContract(Namespace = "http://www.editeur.example/WebServices100")]
    [KnownType(typeof(CriteriaComparison))]
    [KnownType(typeof(CriteriaLogical))]
    [KnownType(typeof(CriteriaIn))]
    public abstract class Criteria : INotifyPropertyChanged
    {
        [NonSerialized]
        private PropertyChangedEventHandler PropertyChangedEvent;

        /// <summary>
        /// Being abstract, the class is built only through a derived constructor.
        /// DataContractSerializer does not run constructors when it deserializes.
        /// </summary>
        public Criteria()
        {
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler currentHandler = this.PropertyChangedEvent;
                PropertyChangedEventHandler originalHandler;
                do
                {
                    originalHandler = currentHandler;
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Combine(originalHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.PropertyChangedEvent, newHandler, originalHandler);
                }
                while ((object)currentHandler != (object)originalHandler);
            }
            remove
            {
                PropertyChangedEventHandler currentHandler = this.PropertyChangedEvent;
                PropertyChangedEventHandler originalHandler;
                do
                {
                    originalHandler = currentHandler;
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Remove(originalHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.PropertyChangedEvent, newHandler, originalHandler);
                }
                while ((object)currentHandler != (object)originalHandler);
            }
        }

        /// <summary>
        /// This method is protected so derived criteria can raise notifications with their own
        /// argument objects, and the sender is the derived instance.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChangedEventHandler handler = this.PropertyChangedEvent;
            if (handler != null)
                handler(this, eventArgs);
        }
    }
}
