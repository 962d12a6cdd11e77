/*
 * Holds seven values (entry id, letter code, journal code, date, document, third-party and account
 * numbers) as a WCF data contract, raising PropertyChanged when one of them actually changes. Each
 * setter compares the new value with the stored one by a type-appropriate rule, assigns it, then
 * passes the matching PropertyChangedEventArgsCache member to OnPropertyChanged. The class does
 * not override Equals, so holders such as LettrageElement compare instances by reference.
 * Listeners are kept in one delegate field updated by lock-free accessors.
 */
using System;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.ComponentModel;


using System.Threading;

namespace WebServices100.Model.DataContract
{
    // Classe InfoEcriture
    [DataContract(Namespace = "http://www.veldevo.lu/WebServices100")]
    public class InfoEcriture : INotifyPropertyChanged
    {
        // Propriétés privées
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int idEcriture;
        /// <summary>
        /// Hidden from the debugger so that only the properties appear when an instance is
        /// inspected.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string lettrage;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string codeJournal;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime jMDate;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string numeroPiece;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string numeroTiers;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string numeroCompte;

        /// <summary>
        /// Excluded from serialization, so each deserialized instance starts with no subscribers.
        /// </summary>
        [NonSerialized]
        private PropertyChangedEventHandler propertyChanged;

        // Propriétés publiques
        
        [DataMember(Order = 0)]
        public int IdEcriture
        {
            get
            {
                return this.idEcriture;
            }

            set
            {
                // An unchanged id returns before the assignment and raises nothing.
                if (this.idEcriture == value) return;

                this.idEcriture = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.IdEcriture);
            }
        }

        /// <summary>
        /// Order values 0 to 6 fix the element sequence in serialized XML, so moving or renumbering
        /// them alters the contract.
        /// </summary>
        [DataMember(Order = 1)]
        public string Lettrage
        {
            get
            {
                return this.lettrage;
            }

            set
            {
                // Ordinal comparison is case- and culture-sensitive at the character level.
                // Changing "aa" to "AA" raises the event, and null to "" raises it too.
                if (string.Equals(this.lettrage, value, System.StringComparison.Ordinal)) return;

                this.lettrage = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Lettrage);
            }
        }

        [DataMember(Order = 2)]
        public string CodeJournal
        {
            get
            {
                return this.codeJournal;
            }

            set
            {
                if (string.Equals(this.codeJournal, value, System.StringComparison.Ordinal)) return;

                this.codeJournal = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.CodeJournal);
            }
        }

        [DataMember(Order = 3)]
        public DateTime JMDate
        {
            get
            {
                return this.jMDate;
            }

            set
            {
                // DateTime equality looks at ticks only. Assigning the same instant with a
                // different Kind keeps the stored value and raises no event.
                if (System.DateTime.Equals(this.jMDate, value)) return;

                this.jMDate = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.JMDate);
            }
        }

        [DataMember(Order = 4)]
        public string NumeroPiece
        {
            get
            {
                return this.numeroPiece;
            }

            set
            {
                if (string.Equals(this.numeroPiece, value, System.StringComparison.Ordinal)) return;

                this.numeroPiece = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.NumeroPiece);
            }
        }

        [DataMember(Order = 5)]
        public string NumeroTiers
        {
            get
            {
                return this.numeroTiers;
            }

            set
            {
                if (string.Equals(this.numeroTiers, value, System.StringComparison.Ordinal)) return;

                this.numeroTiers = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.NumeroTiers);
            }
        }

        [DataMember(Order = 6)]
        public string NumeroCompte
        {
            get
            {
                return this.numeroCompte;
            }

            set
            {
                if (string.Equals(this.numeroCompte, value, System.StringComparison.Ordinal)) return;

                this.numeroCompte = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.NumeroCompte);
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
                    // A swap succeeds only when the field still equals originalHandler. Otherwise
                    // the returned value becomes the new starting point and the combine is redone.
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
                    // Removing a handler that was never added returns the same list, so the loop
                    // ends after one pass with the field unchanged.
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)System.Delegate.Remove(originalHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, newHandler, originalHandler);
                }
                while (!object.ReferenceEquals(currentHandler, originalHandler));
            }
        }

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // The local copy keeps the null check and the call consistent even when another thread
            // unsubscribes in between.
            PropertyChangedEventHandler snapshot = this.propertyChanged;
            if (snapshot != null)
            {
                snapshot(this, eventArgs);
            }
        }
    }
}
