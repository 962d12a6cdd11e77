/*
 * Holds one record as a WCF data contract with eleven properties that serialize in a fixed order
 * and tell subscribers when they change. Each setter compares the incoming value with its backing
 * field. It stores the value only when it differs, then raises PropertyChanged through
 * OnPropertyChanged, using argument objects from PropertyChangedEventArgsCache. Subscribers sit in
 * one delegate field, which the custom event accessors update with a lock-free compare-and-swap
 * loop, so adds and removes made on different threads are not lost.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = "http://www.editeur.example/WebServices100")]
    public class Calendrier : INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 _Id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _Intitule;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PremierJourSemaine _PremierJourSemaine;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PremiereSemaineAnnee _PremiereSemaineAnnee;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private JoursCochable _JoursOuvres;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private JoursCochable _JoursCommande;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private JoursCochable _JoursLivraison;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _Createur;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _DateModification;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _DateCreation;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _UtilisateurCreateur;

        /// <summary>
        /// This is the head of the subscriber list that the PropertyChanged accessors swap
        /// atomically. It carries no DataMember, so DataContractSerializer leaves it out, and a
        /// deserialized copy starts with no subscribers.
        /// </summary>
        [NonSerialized]
        private PropertyChangedEventHandler PropertyChangedEvent;

        [DataMember(Order = 0)]
        public Int32 Id
        {
            get { return this._Id; }
            set
            {
                // The setter stores and notifies only on a real change, so assigning the current
                // value again raises nothing. The field is written before the event, so a handler
                // that reads Id sees the new value.
                if (this._Id != value)
                {
                    this._Id = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Id);
                }
            }
        }

        [DataMember(Order = 1)]
        public String Intitule
        {
            get { return this._Intitule; }
            set
            {
                // Ordinal comparison works code unit by code unit. "Abc" to "abc" counts as a
                // change, and so does null to the empty string, because String.Equals treats them
                // as different.
                if (!String.Equals(this._Intitule, value, StringComparison.Ordinal))
                {
                    this._Intitule = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Intitule);
                }
            }
        }

        [DataMember(Order = 2)]
        public PremierJourSemaine PremierJourSemaine
        {
            get { return this._PremierJourSemaine; }
            set
            {
                if (this._PremierJourSemaine != value)
                {
                    this._PremierJourSemaine = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.PremierJourSemaine);
                }
            }
        }

        [DataMember(Order = 3)]
        public PremiereSemaineAnnee PremiereSemaineAnnee
        {
            get { return this._PremiereSemaineAnnee; }
            set
            {
                if (this._PremiereSemaineAnnee != value)
                {
                    this._PremiereSemaineAnnee = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.PremiereSemaineAnnee);
                }
            }
        }

        [DataMember(Order = 4)]
        public JoursCochable JoursOuvres
        {
            get { return this._JoursOuvres; }
            set
            {
                // Object.Equals is true when both values are null or are the same instance, and
                // false when only one is null. Otherwise it defers to JoursCochable's Equals.
                // Unless that type defines value equality, a new instance with identical content
                // still replaces the old one and raises the event.
                if (!Object.Equals(this._JoursOuvres, value))
                {
                    this._JoursOuvres = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.JoursOuvres);
                }
            }
        }

        [DataMember(Order = 5)]
        public JoursCochable JoursCommande
        {
            get { return this._JoursCommande; }
            set
            {
                if (!Object.Equals(this._JoursCommande, value))
                {
                    this._JoursCommande = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.JoursCommande);
                }
            }
        }

        [DataMember(Order = 6)]
        public JoursCochable JoursLivraison
        {
            get { return this._JoursLivraison; }
            set
            {
                if (!Object.Equals(this._JoursLivraison, value))
                {
                    this._JoursLivraison = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.JoursLivraison);
                }
            }
        }

        [DataMember(Order = 7)]
        public String Createur
        {
            get { return this._Createur; }
            set
            {
                if (!String.Equals(this._Createur, value, StringComparison.Ordinal))
                {
                    this._Createur = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Createur);
                }
            }
        }

        [DataMember(Order = 8)]
        public DateTime DateModification
        {
            get { return this._DateModification; }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. Setting the same instant
                // marked Utc over a Local value counts as no change, so the stored Kind stays as
                // it was and no event fires.
                if (!DateTime.Equals(this._DateModification, value))
                {
                    this._DateModification = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.DateModification);
                }
            }
        }

        [DataMember(Order = 9)]
        public DateTime DateCreation
        {
            get { return this._DateCreation; }
            set
            {
                if (!DateTime.Equals(this._DateCreation, value))
                {
                    this._DateCreation = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.DateCreation);
                }
            }
        }

        [DataMember(Order = 10)]
        public String UtilisateurCreateur
        {
            get { return this._UtilisateurCreateur; }
            set
            {
                if (!String.Equals(this._UtilisateurCreateur, value, StringComparison.Ordinal))
                {
                    this._UtilisateurCreateur = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.UtilisateurCreateur);
                }
            }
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
                    // CompareExchange writes newHandler only if the field still holds
                    // originalHandler, and it returns whatever the field held. Example: the field
                    // holds A and this thread builds A+B, but another thread stores A+C first. The
                    // call returns A+C, the loop retries, and it publishes A+C+B.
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
        /// The field is read once into a local, so a concurrent removal that nulls the field
        /// between the check and the call cannot throw. Handlers run synchronously on the setter's
        /// thread. An exception from one handler reaches the setter's caller after the field has
        /// already been updated.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChangedEventHandler handler = this.PropertyChangedEvent;
            if (handler != null)
                handler(this, eventArgs);
        }
    }
}
