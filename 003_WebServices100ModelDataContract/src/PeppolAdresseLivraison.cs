/*
 * Holds a delivery address as five strings exchanged through data-contract serialization, and
 * reports each real change to observers. Each setter compares the incoming value with its backing
 * field and, only when they differ, stores it and calls RaisePropertyChanged with that property's
 * args from PropertyChangedEventArgsCache. DataMember orders 1 to 5 fix the sequence in which the
 * serializer writes and expects the elements.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace WebServices100.Model.DataContract
{
    /// <summary>
    /// The contract namespace becomes the XML namespace of the serialized elements, so both ends of
    /// the exchange must use the same value or the members will not be matched.
    /// </summary>
    [DataContract(Namespace = "http://www.veldevo.lu/WebServices100")]
    public class PeppolAdresseLivraison : INotifyPropertyChanged
    {
        /// <summary>
        /// Keeps the compiler-generated delegate field out of field-based serialization, so
        /// subscribers are not carried along with the data.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Copying the handler to a local before the null check means a subscriber removed on
            // another thread between the check and the call cannot cause a null invocation; with
            // no subscribers nothing is raised.
            PropertyChangedEventHandler propertyChangedEvent = PropertyChanged;
            if (propertyChangedEvent != null)
            {
                propertyChangedEvent(this, eventArgs);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string postalCodeField;
        
        [DataMember(Order=1)]
        public string PostalCode
        {
            get
            {
                return this.postalCodeField;
            }
            set
            {
                // Static object.Equals treats two nulls as equal and null versus a string as
                // different, then compares strings by value; setting "1000" twice raises one
                // event, as does going from null to "1000".
                if ((object.Equals(this.postalCodeField, value) != true))
                {
                    this.postalCodeField = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.PostalCode);
                }
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string countryCodeField;
        
        [DataMember(Order=2)]
        public string CountryCode
        {
            get
            {
                return this.countryCodeField;
            }
            set
            {
                // String comparison is ordinal and case-sensitive, so changing "lu" to "LU" counts
                // as a change and raises an event.
                if ((object.Equals(this.countryCodeField, value) != true))
                {
                    this.countryCodeField = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.CountryCode);
                }
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string cityField;
        
        [DataMember(Order=3)]
        public string City
        {
            get
            {
                return this.cityField;
            }
            set
            {
                if ((object.Equals(this.cityField, value) != true))
                {
                    this.cityField = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.City);
                }
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string address1Field;
        
        [DataMember(Order=4)]
        public string Address1
        {
            get
            {
                return this.address1Field;
            }
            set
            {
                if ((object.Equals(this.address1Field, value) != true))
                {
                    this.address1Field = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.Address1);
                }
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string address2Field;
        
        [DataMember(Order=5)]
        public string Address2
        {
            get
            {
                return this.address2Field;
            }
            set
            {
                if ((object.Equals(this.address2Field, value) != true))
                {
                    this.address2Field = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.Address2);
                }
            }
        }
    }
}
