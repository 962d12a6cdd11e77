/*
 * Holds a party's name, address parts, a combined address string, country and tax identifiers, a
 * PeppolId with its SchemeId, and contact details, all as strings in a data contract that notifies
 * observers. Each of the thirteen setters compares the value with its backing field through static
 * object.Equals and, only on a difference, stores it and raises PropertyChanged with that
 * property's args from PropertyChangedEventArgsCache. No property derives from another, and
 * nothing is validated. DataMember orders 1 to 13 fix the sequence in which the serializer writes
 * and expects the elements.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace WebServices100.Model.DataContract
{
    /// <summary>
    /// Shares its contract namespace with PeppolDocument and PeppolAdresseLivraison, so all three
    /// serialize into one XML namespace.
    /// </summary>
    [DataContract(Namespace = "http://www.veldevo.lu/WebServices100")]
    public class PeppolTiers : INotifyPropertyChanged
    {
        /// <summary>
        /// Keeps subscriber delegates out of field-based serialization of this object.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Reading the event into a local first means an unsubscribe on another thread after
            // the null check cannot turn the call into a null invocation.
            PropertyChangedEventHandler propertyChangedEvent = PropertyChanged;
            if (propertyChangedEvent != null)
            {
                propertyChangedEvent(this, eventArgs);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string intituleField;
        
        [DataMember(Order = 1)]
        public string Intitule
        {
            get { return this.intituleField; }
            set
            {
                // Two nulls compare equal and strings compare by value, so re-assigning the same
                // name raises nothing.
                if ((object.Equals(this.intituleField, value) != true))
                {
                    this.intituleField = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.Intitule);
                }
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string adresseField;
        
        [DataMember(Order = 2)]
        public string Adresse
        {
            get { return this.adresseField; }
            set
            {
                // Only this field changes; AdresseComplete is not rebuilt, so callers must keep
                // the two consistent themselves.
                if ((object.Equals(this.adresseField, value) != true))
                {
                    this.adresseField = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.Adresse);
                }
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string complementField;
        
        [DataMember(Order = 3)]
        public string Complement
        {
            get { return this.complementField; }
            set
            {
                if ((object.Equals(this.complementField, value) != true))
                {
                    this.complementField = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.Complement);
                }
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string villeField;
        
        [DataMember(Order = 4)]
        public string Ville
        {
            get { return this.villeField; }
            set
            {
                if ((object.Equals(this.villeField, value) != true))
                {
                    this.villeField = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.Ville);
                }
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string codePostalField;
        
        [DataMember(Order = 5)]
        public string CodePostal
        {
            get { return this.codePostalField; }
            set
            {
                if ((object.Equals(this.codePostalField, value) != true))
                {
                    this.codePostalField = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.CodePostal);
                }
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string adresseCompleteField;
        
        [DataMember(Order = 6)]
        public string AdresseComplete
        {
            get { return this.adresseCompleteField; }
            set
            {
                // Stored independently of Adresse, Complement, Ville and CodePostal; setting it
                // neither splits it into those fields nor is updated when they change.
                if ((object.Equals(this.adresseCompleteField, value) != true))
                {
                    this.adresseCompleteField = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.AdresseComplete);
                }
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string codeIsoPaysField;
        
        [DataMember(Order = 7)]
        public string CodeIsoPays
        {
            get { return this.codeIsoPaysField; }
            set
            {
                // The comparison is ordinal and case-sensitive, so changing "lu" to "LU" counts as
                // a change and raises an event.
                if ((object.Equals(this.codeIsoPaysField, value) != true))
                {
                    this.codeIsoPaysField = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.CodeIsoPays);
                }
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string numeroTVAField;
        
        [DataMember(Order = 8)]
        public string NumeroTVA
        {
            get { return this.numeroTVAField; }
            set
            {
                if ((object.Equals(this.numeroTVAField, value) != true))
                {
                    this.numeroTVAField = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.NumeroTVA);
                }
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string peppolIdField;
        
        [DataMember(Order = 9)]
        public string PeppolId
        {
            get { return this.peppolIdField; }
            set
            {
                // PeppolId and SchemeId are set separately, and changing one leaves the other
                // untouched, so a new id can sit beside an old scheme until both are assigned.
                if ((object.Equals(this.peppolIdField, value) != true))
                {
                    this.peppolIdField = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.PeppolId);
                }
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string schemeIdField;
        
        [DataMember(Order = 10)]
        public string SchemeId
        {
            get { return this.schemeIdField; }
            set
            {
                if ((object.Equals(this.schemeIdField, value) != true))
                {
                    this.schemeIdField = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.SchemeId);
                }
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string contactNameField;
        
        [DataMember(Order = 11)]
        public string ContactName
        {
            get { return this.contactNameField; }
            set
            {
                if ((object.Equals(this.contactNameField, value) != true))
                {
                    this.contactNameField = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.ContactName);
                }
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string emailField;
        
        [DataMember(Order = 12)]
        public string Email
        {
            get { return this.emailField; }
            set
            {
                // Any string, including null, is accepted and serialized as is; no format check is
                // made.
                if ((object.Equals(this.emailField, value) != true))
                {
                    this.emailField = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.Email);
                }
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string phoneField;
        
        [DataMember(Order = 13)]
        public string Phone
        {
            get { return this.phoneField; }
            set
            {
                // Like every setter here, this raises at most one event per assignment, and only
                // when the stored text actually differs.
                if ((object.Equals(this.phoneField, value) != true))
                {
                    this.phoneField = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.Phone);
                }
            }
        }
    }
}
