/*
 * Holds a document's identifier, several dates, a currency code, payment terms, a provenance value
 * and a set of decimal amounts as a data contract whose setters notify observers. Every setter
 * follows one pattern: compare against the backing field and, only on a difference, store the
 * value and raise PropertyChanged with that property's args from PropertyChangedEventArgsCache.
 * Strings are compared with static object.Equals, DateTime and decimal fields with their own
 * Equals, and Provenance with ==. Unset DateTime fields stay at DateTime.MinValue and unset
 * decimals at zero, and these defaults are serialized like any other value.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ComponentModel;

	namespace WebServices100.Model.DataContract
	{
    

    /// <summary>
    /// Uses the same contract namespace as the other Peppol contracts here, so all of them
    /// serialize into one XML namespace.
    /// </summary>
    [DataContract(Namespace = "http://www.veldevo.lu/WebServices100")]
    public class PeppolDocument : INotifyPropertyChanged
    {
        /// <summary>
        /// Excludes the event's delegate field from field-based serialization, so subscribers never
        /// travel with the data.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // The local copy guards against the last subscriber being removed between the null
            // check and the call.
            PropertyChangedEventHandler propertyChangedEvent = PropertyChanged;
            if (propertyChangedEvent != null)
            {
                propertyChangedEvent(this, eventArgs);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string numeroDocument;

        /// <summary>
        /// The serializer assigns through these setters, but a freshly deserialized instance has no
        /// handlers attached, so no events fire while it is being filled.
        /// </summary>
        [DataMember(Order = 1)]
        public string NumeroDocument
        {
            get { return numeroDocument; }
            set
            {
                // Two nulls compare equal, so assigning null to an unset number raises nothing;
                // assigning "F-1" twice raises only once.
                if ((object.Equals(this.numeroDocument, value) != true))
                {
                    this.numeroDocument = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.NumeroDocument);
                }
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        System.DateTime dateField;
        
        [DataMember(Order = 2)]
        public System.DateTime Date
        {
            get { return this.dateField; }
            set
            {
                // DateTime.Equals compares only the tick count and ignores Kind, so assigning a
                // value with the same ticks but a different Kind raises nothing and keeps the
                // earlier Kind, which is then what gets serialized.
                if ((this.dateField.Equals(value) != true))
                {
                    this.dateField = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.Date);
                }
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string codeDeviseIsoField;
        
        [DataMember(Order = 3)]
        public string CodeDeviseIso
        {
            get { return this.codeDeviseIsoField; }
            set
            {
                if ((object.Equals(this.codeDeviseIsoField, value) != true))
                {
                    this.codeDeviseIsoField = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.CodeDeviseIso);
                }
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        System.DateTime datePaiementField;
        
        [DataMember(Order = 4)]
        public System.DateTime DatePaiement
        {
            get { return this.datePaiementField; }
            set
            {
                // Assigning default(DateTime) on a new instance raises nothing, because the field
                // already holds that value.
                if ((this.datePaiementField.Equals(value) != true))
                {
                    this.datePaiementField = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.DatePaiement);
                }
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string paymentTermsField;
        
        [DataMember(Order = 5)]
        public string PaymentTerms
        {
            get { return this.paymentTermsField; }
            set
            {
                if ((object.Equals(this.paymentTermsField, value) != true))
                {
                    this.paymentTermsField = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.PaymentTerms);
                }
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ProvenanceDocument provenanceField;
        
        /// <summary>
        /// This member shares Order 5 with PaymentTerms; the data-contract serializer orders
        /// members of equal Order alphabetically by name, so PaymentTerms is written before
        /// Provenance.
        /// </summary>
        [DataMember(Order = 5)]
        public ProvenanceDocument Provenance
        {
            get { return this.provenanceField; }
            set
            {
                // What counts as equal here follows the == operator of ProvenanceDocument, not
                // Equals.
                if ((this.provenanceField == value) != true)
                {
                    this.provenanceField = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.Provenance);
                }
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        decimal tauxEscompteField;
        
        [DataMember(Order = 6)]
        public decimal TauxEscompte
        {
            get { return this.tauxEscompteField; }
            set
            {
                // Decimal equality ignores scale: 0.05m and 0.050m are equal, so switching only
                // the scale raises no event and the field keeps its earlier scale, which is what
                // is serialized.
                if ((this.tauxEscompteField.Equals(value) != true))
                {
                    this.tauxEscompteField = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.TauxEscompte);
                }
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        System.DateTime dateLivraisonField;
        
        [DataMember(Order = 7)]
        public System.DateTime DateLivraison
        {
            get { return this.dateLivraisonField; }
            set
            {
                if ((this.dateLivraisonField.Equals(value) != true))
                {
                    this.dateLivraisonField = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.DateLivraison);
                }
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        System.DateTime dateDebutField;
        
        [DataMember(Order = 8)]
        public System.DateTime DateDebut
        {
            get { return this.dateDebutField; }
            set
            {
                if ((this.dateDebutField.Equals(value) != true))
                {
                    this.dateDebutField = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.DateDebut);
                }
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        System.DateTime dateFinField;
        
        [DataMember(Order = 9)]
        public System.DateTime DateFin
        {
            get { return this.dateFinField; }
            set
            {
                if ((this.dateFinField.Equals(value) != true))
                {
                    this.dateFinField = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.DateFin);
                }
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        decimal totalTTCField;
        
        [DataMember(Order = 10)]
        public decimal TotalTTC
        {
            get { return this.totalTTCField; }
            set
            {
                if ((this.totalTTCField.Equals(value) != true))
                {
                    this.totalTTCField = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.TotalTTC);
                }
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        decimal accompteField;
        
        /// <summary>
        /// Shares Order 10 with TotalTTC; alphabetical ordering within equal Order puts Accompte
        /// before TotalTTC on the wire.
        /// </summary>
        [DataMember(Order = 10)]
        public decimal Accompte
        {
            get { return this.accompteField; }
            set
            {
                if ((this.accompteField.Equals(value) != true))
                {
                    this.accompteField = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.Accompte);
                }
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        decimal fraisExpeditionField;
        
        [DataMember(Order = 11)]
        public decimal FraisExpedition
        {
            get { return this.fraisExpeditionField; }
            set
            {
                // Setting zero on a new instance raises nothing, since an unset decimal field is
                // already zero.
                if ((this.fraisExpeditionField.Equals(value) != true))
                {
                    this.fraisExpeditionField = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.FraisExpedition);
                }
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        decimal taxeExpeditionField;
        
        [DataMember(Order = 12)]
        public decimal TaxeExpedition
        {
            get { return this.taxeExpeditionField; }
            set
            {
                // Amounts are stored as given, with no sign or range check, so negative values are
                // kept and serialized unchanged.
                if ((this.taxeExpeditionField.Equals(value) != true))
                {
                    this.taxeExpeditionField = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.TaxeExpedition);
                }
            }
        }
    }
}
