/*
 * Pairs two InfoEcriture snapshots, an initial one and a final one, with two flags as a WCF data
 * contract, notifying listeners when any of the four members is replaced. Setters skip equal
 * values, store new ones and pass the matching PropertyChangedEventArgsCache member to
 * OnPropertyChanged. Changes made inside a held InfoEcriture are raised on that instance's own
 * event, not on this one. Subscriptions use the same lock-free accessor pattern as the other
 * contract classes.
 */
using System;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.ComponentModel;


using System.Threading;

namespace WebServices100.Model.DataContract
{
    // Classe LettrageElement
    [DataContract(Namespace = "http://www.veldevo.lu/WebServices100")]
    public class LettrageElement : INotifyPropertyChanged
    {
        // Propriétés privées
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool estPreLettree;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool estLettree;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private InfoEcriture infoEcritureInitial;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private InfoEcriture infoEcritureFinal;

        /// <summary>
        /// Subscribers carry no DataMember and are NonSerialized, so they never cross the wire.
        /// </summary>
        [NonSerialized]
        private PropertyChangedEventHandler propertyChanged;

        // Propriétés publiques
        
        [DataMember(Order = 0)]
        public bool EstPreLettree
        {
            get
            {
                return this.estPreLettree;
            }

            set
            {
                // Bools compare directly. Only a real flip from false to true or back raises the
                // event.
                if (this.estPreLettree == value) return;

                this.estPreLettree = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.EstPreLettree);
            }
        }

        [DataMember(Order = 1)]
        public bool EstLettree
        {
            get
            {
                return this.estLettree;
            }

            set
            {
                if (this.estLettree == value) return;

                this.estLettree = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.EstLettree);
            }
        }

        /// <summary>
        /// Order 2 and 3 place the initial snapshot before the final one in the serialized XML.
        /// </summary>
        [DataMember(Order = 2)]
        public InfoEcriture InfoEcritureInitial
        {
            get
            {
                return this.infoEcritureInitial;
            }

            set
            {
                // InfoEcriture has no Equals override, so this compares references. A different
                // instance with identical field values still counts as a change, while editing the
                // held instance's properties raises nothing here.
                if (object.Equals(this.infoEcritureInitial, value)) return;

                this.infoEcritureInitial = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.InfoEcritureInitial);
            }
        }

        [DataMember(Order = 3)]
        public InfoEcriture InfoEcritureFinal
        {
            get
            {
                return this.infoEcritureFinal;
            }

            set
            {
                if (object.Equals(this.infoEcritureFinal, value)) return;

                this.infoEcritureFinal = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.InfoEcritureFinal);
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
                    // The loop retries until CompareExchange confirms the field was not changed by
                    // another thread since it was read.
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
                    // Removing the final handler leaves the field null, and OnPropertyChanged then
                    // skips invocation.
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)System.Delegate.Remove(originalHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, newHandler, originalHandler);
                }
                while (!object.ReferenceEquals(currentHandler, originalHandler));
            }
        }

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Snapshotting the field prevents a NullReferenceException if the last subscriber
            // detaches concurrently.
            PropertyChangedEventHandler snapshot = this.propertyChanged;
            if (snapshot != null)
            {
                snapshot(this, eventArgs);
            }
        }
    }
}
