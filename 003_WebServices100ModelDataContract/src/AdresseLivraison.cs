/*
 * Holds one record of 24 values as a WCF data contract that raises change notifications whenever a
 * value actually changes. Each property setter compares the incoming value with its private
 * backing field and returns early when they are equal. Otherwise it stores the value and calls
 * OnPropertyChanged, which reads the shared handler field once and invokes it. The add and remove
 * accessors of PropertyChanged update that same field with a compare-and-swap loop, so concurrent
 * subscribe and unsubscribe calls cannot overwrite each other. The backing fields themselves are
 * read and written without any synchronization.
 */
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Threading;
using System.ComponentModel;
using System;

#pragma warning disable 1591

namespace WebServices100.Model.DataContract
{
    /// <summary>
    /// The contract namespace is part of the wire format, so clients and services must agree on
    /// this exact string for serialized instances to match. Changing it breaks compatibility with
    /// existing peers even if every member stays the same.
    /// </summary>
    [DataContract(Namespace = "http://www.veldevo.lu/WebServices100")]
    public class AdresseLivraison : INotifyPropertyChanged
    {
        /// <summary>
        /// Every backing field is hidden from debugger variable windows, so a debugger shows only
        /// the public properties. Those properties return the same values.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string numeroTiers;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short idModeExpedition;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short idConditionLivraison;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string intitule;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string contact;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string adresse;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string complement;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string codePostal;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string ville;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string region;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string pays;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string telephone;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fax;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string email;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool estPrincipale;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string createur;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime dateModification;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime dateCreation;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string utilisateurCreateur;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string commentaire;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short delaiTransport;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int cbMarq;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool estAdresseFacturation;

        /// <summary>
        /// This field has no DataMember, so the data contract serializer skips it, and
        /// NonSerialized also excludes it from formatters that honour that attribute. A
        /// deserialized instance therefore starts with no subscribers, and the null-conditional
        /// invoke in OnPropertyChanged covers that case.
        /// </summary>
        [NonSerialized]
        private PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// Custom accessors replace the default event storage so that both accessors can update
        /// propertyChanged atomically, while OnPropertyChanged can still read it directly.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Take a snapshot of the current invocation list, build the combined list from it,
                // and publish the new list only if nobody changed the field in the meantime.
                PropertyChangedEventHandler currentHandler = this.propertyChanged;
                PropertyChangedEventHandler originalHandler;
                do
                {
                    originalHandler = currentHandler;
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Combine(originalHandler, value);
                    // CompareExchange writes newHandler only when the field still equals
                    // originalHandler, and it always returns the value it found there. If another
                    // thread added or removed a handler first, that returned value differs from
                    // the snapshot, so the loop retries with the fresh list instead of dropping
                    // the other thread's change.
                    currentHandler = Interlocked.CompareExchange(ref this.propertyChanged, newHandler, originalHandler);
                }
                while ((object)currentHandler != (object)originalHandler);
            }
            remove
            {
                PropertyChangedEventHandler currentHandler = this.propertyChanged;
                PropertyChangedEventHandler originalHandler;
                do
                {
                    originalHandler = currentHandler;
                    // Delegate.Remove takes out the last occurrence of the handler. It returns the
                    // list unchanged when the handler is absent, and it returns null when the last
                    // handler is removed, so unsubscribing twice is harmless.
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Remove(originalHandler, value);
                    currentHandler = Interlocked.CompareExchange(ref this.propertyChanged, newHandler, originalHandler);
                }
                while ((object)currentHandler != (object)originalHandler);
            }
        }

        /// <summary>
        /// Protected so that derived types can raise notifications for their own properties through
        /// the same handler field.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Copying the field to a local first means a concurrent unsubscribe that sets the
            // field to null cannot cause a null call between the check and the invoke. Handlers in
            // the snapshot may still run once after they unsubscribe.
            PropertyChangedEventHandler eventHandler = this.propertyChanged;
            eventHandler?.Invoke(this, eventArgs);
        }

  	/// <summary>
  	/// DataMember on properties means serialization reads through the getters and deserialization
  	/// writes through the setters. Order fixes the element sequence in the serialized XML;
  	/// renumbering or renaming a member changes the contract seen by clients.
  	/// </summary>
  	[DataMember(Order=0)]
        public int Id
        {
            get { return this.id; }
            set
            {
                // Value types use ==, so assigning the same number again raises no event. For
                // example, setting Id to 5 twice notifies only once.
                if (this.id == value) return;
                this.id = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Id);
            }
        }

  	[DataMember(Order=1)]
        public string NumeroTiers
        {
            get { return this.numeroTiers; }
            set
            {
                // Ordinal comparison is case-sensitive and culture-independent, and it treats two
                // nulls as equal. Changing "abc" to "ABC" raises an event, and so does changing
                // null to an empty string.
                if (StringComparer.Ordinal.Equals(this.numeroTiers, value)) return;
                this.numeroTiers = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.NumeroTiers);
            }
        }

  	[DataMember(Order=2)]
        public short IdModeExpedition
        {
            get { return this.idModeExpedition; }
            set
            {
                if (this.idModeExpedition == value) return;
                this.idModeExpedition = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.IdModeExpedition);
            }
        }

  	[DataMember(Order=3)]
        public short IdConditionLivraison
        {
            get { return this.idConditionLivraison; }
            set
            {
                if (this.idConditionLivraison == value) return;
                this.idConditionLivraison = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.IdConditionLivraison);
            }
        }

  	[DataMember(Order=4)]
        public string Intitule
        {
            get { return this.intitule; }
            set
            {
                if (StringComparer.Ordinal.Equals(this.intitule, value)) return;
                this.intitule = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Intitule);
            }
        }

  	[DataMember(Order=5)]
        public string Contact
        {
            get { return this.contact; }
            set
            {
                if (StringComparer.Ordinal.Equals(this.contact, value)) return;
                this.contact = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Contact);
            }
        }

  	[DataMember(Order=6)]
        public string Adresse
        {
            get { return this.adresse; }
            set
            {
                if (StringComparer.Ordinal.Equals(this.adresse, value)) return;
                this.adresse = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Adresse);
            }
        }

  	[DataMember(Order=7)]
        public string Complement
        {
            get { return this.complement; }
            set
            {
                if (StringComparer.Ordinal.Equals(this.complement, value)) return;
                this.complement = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Complement);
            }
        }

  	[DataMember(Order=8)]
        public string CodePostal
        {
            get { return this.codePostal; }
            set
            {
                if (StringComparer.Ordinal.Equals(this.codePostal, value)) return;
                this.codePostal = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.CodePostal);
            }
        }

  	[DataMember(Order=9)]
        public string Ville
        {
            get { return this.ville; }
            set
            {
                if (StringComparer.Ordinal.Equals(this.ville, value)) return;
                this.ville = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Ville);
            }
        }

  	[DataMember(Order=10)]
        public string Region
        {
            get { return this.region; }
            set
            {
                if (StringComparer.Ordinal.Equals(this.region, value)) return;
                this.region = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Region);
            }
        }

  	[DataMember(Order=11)]
        public string Pays
        {
            get { return this.pays; }
            set
            {
                if (StringComparer.Ordinal.Equals(this.pays, value)) return;
                this.pays = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Pays);
            }
        }

  	[DataMember(Order=12)]
        public string Telephone
        {
            get { return this.telephone; }
            set
            {
                if (StringComparer.Ordinal.Equals(this.telephone, value)) return;
                this.telephone = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Telephone);
            }
        }

  	[DataMember(Order=13)]
        public string Fax
        {
            get { return this.fax; }
            set
            {
                if (StringComparer.Ordinal.Equals(this.fax, value)) return;
                this.fax = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Fax);
            }
        }

  	[DataMember(Order=14)]
        public string Email
        {
            get { return this.email; }
            set
            {
                if (StringComparer.Ordinal.Equals(this.email, value)) return;
                this.email = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Email);
            }
        }

  	/// <summary>
  	/// Boolean setters notify only on an actual flip between true and false.
  	/// </summary>
  	[DataMember(Order=15)]
        public bool EstPrincipale
        {
            get { return this.estPrincipale; }
            set
            {
                if (this.estPrincipale == value) return;
                this.estPrincipale = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.EstPrincipale);
            }
        }

  	[DataMember(Order=16)]
        public string Createur
        {
            get { return this.createur; }
            set
            {
                if (StringComparer.Ordinal.Equals(this.createur, value)) return;
                this.createur = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Createur);
            }
        }

  	[DataMember(Order=17)]
        public System.DateTime DateModification
        {
            get { return this.dateModification; }
            set
            {
                // DateTime.Equals compares only the tick count and ignores Kind. A Utc and a Local
                // value with the same ticks count as equal here, so assigning one over the other
                // neither updates the field nor raises an event.
                if (System.DateTime.Equals(this.dateModification, value)) return;
                this.dateModification = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.DateModification);
            }
        }

  	[DataMember(Order=18)]
        public System.DateTime DateCreation
        {
            get { return this.dateCreation; }
            set
            {
                // The same tick-only comparison applies here, so a change only to the Kind of
                // DateCreation is silently ignored.
                if (System.DateTime.Equals(this.dateCreation, value)) return;
                this.dateCreation = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.DateCreation);
            }
        }

  	[DataMember(Order=19)]
        public string UtilisateurCreateur
        {
            get { return this.utilisateurCreateur; }
            set
            {
                if (StringComparer.Ordinal.Equals(this.utilisateurCreateur, value)) return;
                this.utilisateurCreateur = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.UtilisateurCreateur);
            }
        }

  	[DataMember(Order=20)]
        public string Commentaire
        {
            get { return this.commentaire; }
            set
            {
                if (StringComparer.Ordinal.Equals(this.commentaire, value)) return;
                this.commentaire = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Commentaire);
            }
        }

  	/// <summary>
  	/// Stored as a short, so any value outside −32768 to 32767 must be range-checked or cast by the
  	/// caller before it reaches this setter.
  	/// </summary>
  	[DataMember(Order=21)]
        public short DelaiTransport
        {
            get { return this.delaiTransport; }
            set
            {
                if (this.delaiTransport == value) return;
                this.delaiTransport = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.DelaiTransport);
            }
        }

  	/// <summary>
  	/// Order 22 places this value after all the text and date members. The serializer emits members
  	/// in ascending Order, not in the order they are declared.
  	/// </summary>
  	[DataMember(Order=22)]
        public int CbMarq
        {
            get { return this.cbMarq; }
            set
            {
                if (this.cbMarq == value) return;
                this.cbMarq = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.CbMarq);
            }
        }

  	/// <summary>
  	/// The last contract member; a new member would take Order 24 so that the existing element
  	/// sequence stays the same for current clients.
  	/// </summary>
  	[DataMember(Order=23)]
        public bool EstAdresseFacturation
        {
            get { return this.estAdresseFacturation; }
            set
            {
                if (this.estAdresseFacturation == value) return;
                this.estAdresseFacturation = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.EstAdresseFacturation);
            }
        }
    }
}
