/*
 * Holds nine values for one analytic line (ids, section, amount, creator and dates) as a WCF data
 * contract, and notifies listeners when any of them changes. Each public property wraps a private
 * field. Its setter returns early when the new value equals the stored one; otherwise it stores
 * the value and passes the matching PropertyChangedEventArgsCache member to OnPropertyChanged.
 * Subscribers live in a single delegate field. The event accessors update that field without
 * locks, and OnPropertyChanged reads it once before invoking it.
 */
using System;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.ComponentModel;


using System.Threading;

namespace WebServices100.Model.DataContract
{
    // Classe ecriture analytique
    [DataContract(Namespace = "http://www.veldevo.lu/WebServices100")]
    public class EcritureAnalytique : INotifyPropertyChanged
    {
        // Propriétés privées
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;
        /// <summary>
        /// Backing fields are hidden from debugger windows, so inspecting an instance shows only
        /// the public properties and their values.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int idEcriture;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short idPlanAnalytique;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string section;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal montant;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string createur;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime dateModification;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime dateCreation;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string utilisateurCreateur;

        /// <summary>
        /// Subscribers are not part of the contract: the field carries no DataMember and is marked
        /// NonSerialized. A deserialized copy therefore starts with no listeners, and
        /// OnPropertyChanged's null check covers that.
        /// </summary>
        [NonSerialized]
        private PropertyChangedEventHandler propertyChanged;

        // Propriétés publiques
        
        [DataMember(Order = 0)]
        public int Id
        {
            get
            {
                return this.id;
            }

            set
            {
                // An equal value skips both the assignment and the event, so writing the same id
                // twice raises PropertyChanged only once.
                if (this.id == value) return;

                this.id = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Id);
            }
        }

        /// <summary>
        /// Order fixes each member's position in the serialized XML. Renumbering or renaming
        /// members changes what existing clients expect on the wire.
        /// </summary>
        [DataMember(Order = 1)]
        public int IdEcriture
        {
            get
            {
                return this.idEcriture;
            }

            set
            {
                if (this.idEcriture == value) return;

                this.idEcriture = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.IdEcriture);
            }
        }

        [DataMember(Order = 2)]
        public short IdPlanAnalytique
        {
            get
            {
                return this.idPlanAnalytique;
            }

            set
            {
                // The field is a short, so values are limited to -32768..32767.
                if (this.idPlanAnalytique == value) return;

                this.idPlanAnalytique = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.IdPlanAnalytique);
            }
        }

        [DataMember(Order = 3)]
        public string Section
        {
            get
            {
                return this.section;
            }

            set
            {
                // The comparison is ordinal. Null equals null, but null versus "" differs, and "A"
                // versus "a" differs, so each of those raises the event.
                if (string.Equals(this.section, value, System.StringComparison.Ordinal)) return;

                this.section = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Section);
            }
        }

        [DataMember(Order = 4)]
        public decimal Montant
        {
            get
            {
                return this.montant;
            }

            set
            {
                // Decimal equality ignores scale. Setting 10.50m over a stored 10.5m counts as
                // unchanged: the field keeps 10.5m and no event is raised.
                if (System.Decimal.Equals(this.montant, value)) return;

                this.montant = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Montant);
            }
        }

        [DataMember(Order = 5)]
        public string Createur
        {
            get
            {
                return this.createur;
            }

            set
            {
                if (string.Equals(this.createur, value, System.StringComparison.Ordinal)) return;

                this.createur = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Createur);
            }
        }

        [DataMember(Order = 6)]
        public DateTime DateModification
        {
            get
            {
                return this.dateModification;
            }

            set
            {
                // DateTime.Equals compares ticks only and ignores Kind. A Utc value with the same
                // ticks as the stored Local value is treated as unchanged, so the stored Kind
                // stays Local and nothing is raised.
                if (System.DateTime.Equals(this.dateModification, value)) return;

                this.dateModification = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.DateModification);
            }
        }

        [DataMember(Order = 7)]
        public DateTime DateCreation
        {
            get
            {
                return this.dateCreation;
            }

            set
            {
                if (System.DateTime.Equals(this.dateCreation, value)) return;

                this.dateCreation = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.DateCreation);
            }
        }

        [DataMember(Order = 8)]
        public string UtilisateurCreateur
        {
            get
            {
                return this.utilisateurCreateur;
            }

            set
            {
                if (string.Equals(this.utilisateurCreateur, value, System.StringComparison.Ordinal)) return;

                this.utilisateurCreateur = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.UtilisateurCreateur);
            }
        }

        

        // Evenement de changement
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // The field is read once before the loop. Each retry starts from the value
                // CompareExchange last reported, not from a fresh field read.
                PropertyChangedEventHandler currentHandler = this.propertyChanged;
                PropertyChangedEventHandler originalHandler;
                do
                {
                    originalHandler = currentHandler;
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)System.Delegate.Combine(originalHandler, value);
                    // CompareExchange writes newHandler only if the field still holds
                    // originalHandler, and it returns what it found. If another thread subscribed
                    // in between, the loop rebuilds from that newer list, so no subscription is
                    // dropped.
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
                    // Removing a handler that is not in the list leaves it unchanged. Removing the
                    // last handler yields null, which OnPropertyChanged treats as no subscribers.
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)System.Delegate.Remove(originalHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, newHandler, originalHandler);
                }
                while (!object.ReferenceEquals(currentHandler, originalHandler));
            }
        }

        /// <summary>
        /// The method is protected, so derived classes can raise the event with their own args.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Copying the field into a local first means a concurrent unsubscribe that sets the
            // field to null between the check and the call cannot cause a NullReferenceException.
            PropertyChangedEventHandler snapshot = this.propertyChanged;
            if (snapshot != null)
            {
                snapshot(this, eventArgs);
            }
        }
    }
}
