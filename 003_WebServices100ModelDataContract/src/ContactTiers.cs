/*
 * Holds one record as a WCF data contract with twenty properties, numbered 0 through 19 for
 * serialization. Each property raises PropertyChanged only when its value really changes. Every
 * setter follows the same pattern: compare with the backing field, store, then notify through
 * OnPropertyChanged with an argument object from PropertyChangedEventArgsCache, the same cache
 * Calendrier uses. The event accessors keep the subscriber list in one field and update it with a
 * lock-free retry loop. No setter touches any field other than its own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    /// <summary>
    /// The contract namespace is part of the serialized identity of this type. A peer must use the
    /// same namespace to exchange it, so changing it breaks matching with any peer that still uses
    /// the old one.
    /// </summary>
    [DataContract(Namespace = "http://www.editeur.example/WebServices100")]
    public class ContactTiers : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields are hidden from debugger variable windows, so only the notifying
        /// properties appear. In this file each field is assigned only inside its own setter.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 _Id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _NumeroTiers;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int16 _IdTypeContact;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int16 _IdServiceContact;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Civilite _Civilite;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _Nom;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _Prenom;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _Fonction;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _Telephone;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _Gsm;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _Fax;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _Email;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _LinkedIn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _Facebook;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _Skype;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _Createur;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _DateModification;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _DateCreation;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _UtilisateurCreateur;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 _CbMarq;

        /// <summary>
        /// This field has no DataMember, so the subscriber list never goes onto the wire, and a
        /// received object has to be subscribed again.
        /// </summary>
        [NonSerialized]
        private PropertyChangedEventHandler PropertyChangedEvent;

        /// <summary>
        /// Order fixes the element position in the serialized sequence. Renumbering or inserting a
        /// member in the middle moves the later elements, and a peer that reads in the old order
        /// can then skip them.
        /// </summary>
        [DataMember(Order = 0)]
        public Int32 Id
        {
            get { return this._Id; }
            set
            {
                // Integer inequality decides whether to notify. A fresh object holds 0, so setting
                // Id to 0 on it raises nothing.
                if (this._Id != value)
                {
                    this._Id = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Id);
                }
            }
        }

        [DataMember(Order = 1)]
        public String NumeroTiers
        {
            get { return this._NumeroTiers; }
            set
            {
                if (!String.Equals(this._NumeroTiers, value, StringComparison.Ordinal))
                {
                    this._NumeroTiers = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.NumeroTiers);
                }
            }
        }

        [DataMember(Order = 2)]
        public Int16 IdTypeContact
        {
            get { return this._IdTypeContact; }
            set
            {
                // Int16 values compare directly, so 5 to 5 is silent and 5 to 6 raises
                // IdTypeContact. Callers with an Int32 need an explicit cast, which fails or wraps
                // for values outside -32768 to 32767, depending on the checked context.
                if (this._IdTypeContact != value)
                {
                    this._IdTypeContact = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.IdTypeContact);
                }
            }
        }

        [DataMember(Order = 3)]
        public Int16 IdServiceContact
        {
            get { return this._IdServiceContact; }
            set
            {
                if (this._IdServiceContact != value)
                {
                    this._IdServiceContact = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.IdServiceContact);
                }
            }
        }

        [DataMember(Order = 4)]
        public Civilite Civilite
        {
            get { return this._Civilite; }
            set
            {
                // Civilite is compared with !=, so only a different value stores and notifies.
                if (this._Civilite != value)
                {
                    this._Civilite = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Civilite);
                }
            }
        }

        [DataMember(Order = 5)]
        public String Nom
        {
            get { return this._Nom; }
            set
            {
                // A null Nom and an empty Nom are distinct values here. Switching between them
                // stores the new one and raises the event, and so does a change of letter case.
                if (!String.Equals(this._Nom, value, StringComparison.Ordinal))
                {
                    this._Nom = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Nom);
                }
            }
        }

        [DataMember(Order = 6)]
        public String Prenom
        {
            get { return this._Prenom; }
            set
            {
                if (!String.Equals(this._Prenom, value, StringComparison.Ordinal))
                {
                    this._Prenom = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Prenom);
                }
            }
        }

        [DataMember(Order = 7)]
        public String Fonction
        {
            get { return this._Fonction; }
            set
            {
                if (!String.Equals(this._Fonction, value, StringComparison.Ordinal))
                {
                    this._Fonction = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Fonction);
                }
            }
        }

        [DataMember(Order = 8)]
        public String Telephone
        {
            get { return this._Telephone; }
            set
            {
                // Text fields are stored exactly as given, with no trimming or format check. " 01"
                // and "01" are different values, and moving between them raises the event.
                if (!String.Equals(this._Telephone, value, StringComparison.Ordinal))
                {
                    this._Telephone = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Telephone);
                }
            }
        }

        [DataMember(Order = 9)]
        public String Gsm
        {
            get { return this._Gsm; }
            set
            {
                if (!String.Equals(this._Gsm, value, StringComparison.Ordinal))
                {
                    this._Gsm = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Gsm);
                }
            }
        }

        [DataMember(Order = 10)]
        public String Fax
        {
            get { return this._Fax; }
            set
            {
                if (!String.Equals(this._Fax, value, StringComparison.Ordinal))
                {
                    this._Fax = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Fax);
                }
            }
        }

        [DataMember(Order = 11)]
        public String Email
        {
            get { return this._Email; }
            set
            {
                if (!String.Equals(this._Email, value, StringComparison.Ordinal))
                {
                    this._Email = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Email);
                }
            }
        }

        [DataMember(Order = 12)]
        public String LinkedIn
        {
            get { return this._LinkedIn; }
            set
            {
                if (!String.Equals(this._LinkedIn, value, StringComparison.Ordinal))
                {
                    this._LinkedIn = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.LinkedIn);
                }
            }
        }

        [DataMember(Order = 13)]
        public String Facebook
        {
            get { return this._Facebook; }
            set
            {
                if (!String.Equals(this._Facebook, value, StringComparison.Ordinal))
                {
                    this._Facebook = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Facebook);
                }
            }
        }

        [DataMember(Order = 14)]
        public String Skype
        {
            get { return this._Skype; }
            set
            {
                if (!String.Equals(this._Skype, value, StringComparison.Ordinal))
                {
                    this._Skype = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Skype);
                }
            }
        }

        [DataMember(Order = 15)]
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

        [DataMember(Order = 16)]
        public DateTime DateModification
        {
            get { return this._DateModification; }
            set
            {
                // Setters never stamp DateModification themselves. The property holds whatever the
                // caller or the serializer assigns, and it notifies only when the ticks differ.
                if (!DateTime.Equals(this._DateModification, value))
                {
                    this._DateModification = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.DateModification);
                }
            }
        }

        [DataMember(Order = 17)]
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

        [DataMember(Order = 18)]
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

        [DataMember(Order = 19)]
        public Int32 CbMarq
        {
            get { return this._CbMarq; }
            set
            {
                if (this._CbMarq != value)
                {
                    this._CbMarq = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.CbMarq);
                }
            }
        }

        /// <summary>
        /// Custom accessors replace the compiler-generated ones with an explicit compare-and-swap
        /// loop. Delegates are immutable, so each add or remove builds a new list and publishes it
        /// only if no other thread has swapped the field in the meantime.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler currentHandler = this.PropertyChangedEvent;
                PropertyChangedEventHandler originalHandler;
                // The casts to object force a reference comparison, which matches what
                // CompareExchange tested. The delegate == operator would compare invocation lists
                // by content.
                do
                {
                    originalHandler = currentHandler;
                    // Combine with a null original gives back value itself. Adding the same
                    // handler twice appends it twice, and it is then invoked twice per change.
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
                    // Delegate.Remove drops the last occurrence of value. When value is absent it
                    // returns the original list, so removing an unknown handler finishes in one
                    // pass if no other thread interferes. Removing the only handler leaves null,
                    // which OnPropertyChanged treats as no subscribers.
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Remove(originalHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.PropertyChangedEvent, newHandler, originalHandler);
                }
                while ((object)currentHandler != (object)originalHandler);
            }
        }

        /// <summary>
        /// During deserialization DataContractSerializer sets the DataMember properties through
        /// these setters. OnPropertyChanged then finds no subscribers and returns without effect.
        /// If a handler throws, handlers later in the list are not called for that change.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChangedEventHandler handler = this.PropertyChangedEvent;
            if (handler != null)
                handler(this, eventArgs);
        }
    }
}
