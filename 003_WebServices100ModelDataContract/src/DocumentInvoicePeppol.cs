/*
 * Holds one invoice document exchanged through a data contract: header dates and number, the other
 * party's identity and address, a delivery address, payment and bank details, a discount rate,
 * allowances and charges, a tax total, amount totals each paired with a currency code, a source
 * indicator, an attached file and the invoice lines. The class stores values and computes none of
 * them, so totals, full addresses and codes must be filled in by the caller. Every setter follows
 * one pattern: compare with the current value, return if equal, store, then call OnPropertyChanged
 * with a prebuilt argument from PropertyChangedEventArgsCache. No setter depends on another, so
 * properties can be assigned in any order.
 */
using System;
using System.Collections.Generic;
using WebServices100.Model;
using System.Runtime.Serialization;
using System.ComponentModel;


namespace WebServices100.Model.DataContract
{
    /// <summary>
    /// The namespace and the DataMember Order values together set the XML element names and
    /// sequence that peers expect, so changing either changes the wire format for every client of
    /// this contract.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/WebServices100")]
    public class DocumentInvoicePeppol : INotifyPropertyChanged
    {
        #region "definition des champs"

        /// <summary>
        /// Order fixes where this member is written relative to the others. DataContractSerializer
        /// sorts members by Order, and the values only need to increase, so the gaps further down
        /// need no renumbering.
        /// </summary>
        [DataMember(Order = 0)]
        public string NumeroDocument
        {
            get { return _NumeroDocument; }
            set
            {
                // The static string.Equals is null-safe and compares ordinally with case
                // sensitivity. Replacing null with "" counts as a change, and so does "abc" to
                // "ABC", so both raise the event.
                if (string.Equals(_NumeroDocument, value))
                    return;

                _NumeroDocument = value;

                // The event is raised only after the field is assigned, so a handler that reads
                // the property back sees the new value.
                OnPropertyChanged(PropertyChangedEventArgsCache.NumeroDocument);
            }
        }
        private string _NumeroDocument;

        [DataMember(Order = 1)]
        public DateTime Date
        {
            get { return _Date; }
            set
            {
                // The static DateTime.Equals compares ticks only and ignores Kind, so assigning
                // the same clock time with a different Kind is treated as no change and the old
                // Kind is kept.
                if (DateTime.Equals(_Date, value))
                    return;

                _Date = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.Date);
            }
        }
        private DateTime _Date;

        /// <summary>
        /// Nullable, so null can mean no payment date, unlike Date, whose unset value is
        /// DateTime.MinValue.
        /// </summary>
        [DataMember(Order = 2)]
        public DateTime? DatePaiement
        {
            get { return _DatePaiement; }
            set
            {
                // With DateTime? arguments, this call binds to object.Equals(object, object) after
                // boxing. Two nulls are equal, null against a value is unequal, and two values are
                // compared by ticks as for Date.
                if (DateTime.Equals(_DatePaiement, value))
                    return;

                _DatePaiement = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.DatePaiement);
            }
        }
        private DateTime? _DatePaiement;

        [DataMember(Order = 3)]
        public string Note
        {
            get { return _Note; }
            set
            {
                if (string.Equals(_Note, value))
                    return;

                _Note = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.Note);
            }
        }
        private string _Note;

        [DataMember(Order = 4)]
        public string CodeDeviseISO
        {
            get { return _CodeDeviseISO; }
            set
            {
                if (string.Equals(_CodeDeviseISO, value))
                    return;

                _CodeDeviseISO = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.CodeDeviseISO);
            }
        }
        private string _CodeDeviseISO;

        [DataMember(Order = 5)]
        public DateTime? DateDebut
        {
            get { return _DateDebut; }
            set
            {
                if (DateTime.Equals(_DateDebut, value))
                    return;

                _DateDebut = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.DateDebut);
            }
        }
        private DateTime? _DateDebut;

        [DataMember(Order = 6)]
        public DateTime? DateFin
        {
            get { return _DateFin; }
            set
            {
                if (DateTime.Equals(_DateFin, value))
                    return;

                _DateFin = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.DateFin);
            }
        }
        private DateTime? _DateFin;

        

        /// <summary>
        /// Order goes from 6 to 8. The serializer uses only the relative order, so this member is
        /// still written right after DateFin.
        /// </summary>
        [DataMember(Order = 8)]
        public string IntituleTiers
        {
            get { return _IntituleTiers; }
            set
            {
                if (string.Equals(_IntituleTiers, value))
                    return;

                _IntituleTiers = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.IntituleTiers);
            }
        }
        private string _IntituleTiers;

        [DataMember(Order = 9)]
        public string AdresseTiers
        {
            get { return _AdresseTiers; }
            set
            {
                if (string.Equals(_AdresseTiers, value))
                    return;

                _AdresseTiers = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.AdresseTiers);
            }
        }
        private string _AdresseTiers;

        [DataMember(Order = 10)]
        public string ComplementTiers
        {
            get { return _ComplementTiers; }
            set
            {
                if (string.Equals(_ComplementTiers, value))
                    return;

                _ComplementTiers = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.ComplementTiers);
            }
        }
        private string _ComplementTiers;

        [DataMember(Order = 11)]
        public string VilleTiers
        {
            get { return _VilleTiers; }
            set
            {
                if (string.Equals(_VilleTiers, value))
                    return;

                _VilleTiers = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.VilleTiers);
            }
        }
        private string _VilleTiers;

        [DataMember(Order = 12)]
        public string CodePostalTiers
        {
            get { return _CodePostalTiers; }
            set
            {
                if (string.Equals(_CodePostalTiers, value))
                    return;

                _CodePostalTiers = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.CodePostalTiers);
            }
        }
        private string _CodePostalTiers;

        /// <summary>
        /// Stored as given, not built from AdresseTiers, VilleTiers and the other parts, so
        /// changing a part leaves this value and its event untouched.
        /// </summary>
        [DataMember(Order = 13)]
        public string TiersAdresseComplete
        {
            get { return _TiersAdresseComplete; }
            set
            {
                if (string.Equals(_TiersAdresseComplete, value))
                    return;

                _TiersAdresseComplete = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.TiersAdresseComplete);
            }
        }
        private string _TiersAdresseComplete;

        [DataMember(Order = 14)]
        public string CodeIsoPaysTiers
        {
            get { return _CodeIsoPaysTiers; }
            set
            {
                if (string.Equals(_CodeIsoPaysTiers, value))
                    return;

                _CodeIsoPaysTiers = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.CodeIsoPaysTiers);
            }
        }
        private string _CodeIsoPaysTiers;

        [DataMember(Order = 15)]
        public string NumeroTVATiers
        {
            get { return _NumeroTVATiers; }
            set
            {
                if (string.Equals(_NumeroTVATiers, value))
                    return;

                _NumeroTVATiers = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.NumeroTVATiers);
            }
        }
        private string _NumeroTVATiers;

        [DataMember(Order = 16)]
        public string CompagnyID
        {
            get { return _CompagnyID; }
            set
            {
                if (string.Equals(_CompagnyID, value))
                    return;

                _CompagnyID = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.CompagnyID);
            }
        }
        private string _CompagnyID;

        [DataMember(Order = 17)]
        public string PaymentTerms
        {
            get { return _PaymentTerms; }
            set
            {
                if (string.Equals(_PaymentTerms, value))
                    return;

                _PaymentTerms = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.PaymentTerms);
            }
        }
        private string _PaymentTerms;

        [DataMember(Order = 18)]
        public string Contact
        {
            get { return _Contact; }
            set
            {
                if (string.Equals(_Contact, value))
                    return;

                _Contact = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.Contact);
            }
        }
        private string _Contact;

        [DataMember(Order = 19)]
        public string ContactTelephone
        {
            get { return _ContactTelephone; }
            set
            {
                if (string.Equals(_ContactTelephone, value))
                    return;

                _ContactTelephone = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.ContactTelephone);
            }
        }
        private string _ContactTelephone;

        [DataMember(Order = 20)]
        public string ContactMail
        {
            get { return _ContactMail; }
            set
            {
                if (string.Equals(_ContactMail, value))
                    return;

                _ContactMail = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.ContactMail);
            }
        }
        private string _ContactMail;



        [DataMember(Order = 22)]
        public DateTime? DateLivraison
        {
            get { return _DateLivraison; }
            set
            {
                if (DateTime.Equals(_DateLivraison, value))
                    return;

                _DateLivraison = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.DateLivraison);
            }
        }
        private DateTime? _DateLivraison;

        /// <summary>
        /// A plain int with default 0, so an instance that is never assigned serializes 0 here, and
        /// assigning 0 to a new instance raises no event.
        /// </summary>
        [DataMember(Order = 23)]
        public int AdresseLivraisonID
        {
            get { return _AdresseLivraisonID; }
            set
            {
                if (_AdresseLivraisonID == value)
                    return;

                _AdresseLivraisonID = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.AdresseLivraisonID);
            }
        }
        private int _AdresseLivraisonID;

        [DataMember(Order = 24)]
        public string AdresseLivraisonAdresse
        {
            get { return _AdresseLivraisonAdresse; }
            set
            {
                if (string.Equals(_AdresseLivraisonAdresse, value))
                    return;

                _AdresseLivraisonAdresse = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.AdresseLivraisonAdresse);
            }
        }
        private string _AdresseLivraisonAdresse;

        [DataMember(Order = 25)]
        public string AdresseLivraisonComplement
        {
            get { return _AdresseLivraisonComplement; }
            set
            {
                if (string.Equals(_AdresseLivraisonComplement, value))
                    return;

                _AdresseLivraisonComplement = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.AdresseLivraisonComplement);
            }
        }
        private string _AdresseLivraisonComplement;

        [DataMember(Order = 26)]
        public string AdresseLivraisonVille
        {
            get { return _AdresseLivraisonVille; }
            set
            {
                if (string.Equals(_AdresseLivraisonVille, value))
                    return;

                _AdresseLivraisonVille = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.AdresseLivraisonVille);
            }
        }
        private string _AdresseLivraisonVille;

        [DataMember(Order = 27)]
        public string AdresseLivraisonCodePostal
        {
            get { return _AdresseLivraisonCodePostal; }
            set
            {
                if (string.Equals(_AdresseLivraisonCodePostal, value))
                    return;

                _AdresseLivraisonCodePostal = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.AdresseLivraisonCodePostal);
            }
        }
        private string _AdresseLivraisonCodePostal;

        /// <summary>
        /// Like TiersAdresseComplete, this is independent of the separate delivery address parts
        /// and must be kept consistent by the caller.
        /// </summary>
        [DataMember(Order = 28)]
        public string AdresseLivraisonComplete
        {
            get { return _AdresseLivraisonComplete; }
            set
            {
                if (string.Equals(_AdresseLivraisonComplete, value))
                    return;

                _AdresseLivraisonComplete = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.AdresseLivraisonComplete);
            }
        }
        private string _AdresseLivraisonComplete;

        [DataMember(Order = 29)]
        public string AdresseLivraisonPays
        {
            get { return _AdresseLivraisonPays; }
            set
            {
                if (string.Equals(_AdresseLivraisonPays, value))
                    return;

                _AdresseLivraisonPays = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.AdresseLivraisonPays);
            }
        }
        private string _AdresseLivraisonPays;

        [DataMember(Order = 30)]
        public string CodeIsoPaysAdresseLivraison
        {
            get { return _CodeIsoPaysAdresseLivraison; }
            set
            {
                if (string.Equals(_CodeIsoPaysAdresseLivraison, value))
                    return;

                _CodeIsoPaysAdresseLivraison = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.CodeIsoPaysAdresseLivraison);
            }
        }
        private string _CodeIsoPaysAdresseLivraison;

        [DataMember(Order = 31)]
        public string CodeEdiReglement
        {
            get { return _CodeEdiReglement; }
            set
            {
                if (string.Equals(_CodeEdiReglement, value))
                    return;

                _CodeEdiReglement = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.CodeEdiReglement);
            }
        }
        private string _CodeEdiReglement; 

        [DataMember(Order = 32)]
        public string LibelleReglement
        {
            get { return _LibelleReglement; }
            set
            {
                if (string.Equals(_LibelleReglement, value))
                    return;

                _LibelleReglement = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.LibelleReglement);
            }
        }
        private string _LibelleReglement;

        [DataMember(Order = 33)]
        public string IntituleBanque
        {
            get { return _IntituleBanque; }
            set
            {
                if (string.Equals(_IntituleBanque, value))
                    return;

                _IntituleBanque = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.IntituleBanque);
            }
        }
        private string _IntituleBanque;

        [DataMember(Order = 34)]
        public string IBAN
        {
            get { return _IBAN; }
            set
            {
                if (string.Equals(_IBAN, value))
                    return;

                _IBAN = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.IBAN);
            }
        }
        private string _IBAN;

        [DataMember(Order = 35)]
        public string IntitleCompteBancaire
        {
            get { return _IntitleCompteBancaire; }
            set
            {
                if (string.Equals(_IntitleCompteBancaire, value))
                    return;

                _IntitleCompteBancaire = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.IntitleCompteBancaire);
            }
        }
        private string _IntitleCompteBancaire;

        /// <summary>
        /// Nullable, so a document can carry no rate at all rather than a rate of zero.
        /// </summary>
        [DataMember(Order = 36)]
        public decimal? TauxEscompte
        {
            get { return _TauxEscompte; }
            set
            {
                // This binds to object.Equals for the nullable values and compares numbers, not
                // their scale. Setting 10.00m after 10.0m counts as equal, so the field keeps
                // 10.0m and that representation is what gets serialized.
                if (decimal.Equals(_TauxEscompte, value))
                    return;

                _TauxEscompte = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.TauxEscompte);
            }
        }
        private Decimal? _TauxEscompte;

        /// <summary>
        /// object.Equals on a list type that does not override Equals is a reference check. Adding,
        /// removing or editing items in the current list raises no event, and assigning the same
        /// list again raises none either. Only a different list instance does.
        /// </summary>
        [DataMember(Order = 37)]
        public IList<AllowanceCharge> AllowanceCharges
        {
            get { return _AllowanceCharges; }
            set
            {
                if (object.Equals(_AllowanceCharges, value))
                    return;

                _AllowanceCharges = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.AllowanceCharges);
            }
        }
        private IList<AllowanceCharge> _AllowanceCharges;

        /// <summary>
        /// Whether assigning a separate but equal TaxTotal raises the event depends on whether
        /// TaxTotal overrides Equals. Without an override, only a different instance counts as a
        /// change.
        /// </summary>
        [DataMember(Order = 38)]
        public TaxTotal TaxTotal
        {
            get { return _TaxTotal; }
            set
            {
                if (object.Equals(_TaxTotal, value))
                    return;

                _TaxTotal = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.TaxTotal);
            }
        }
        private TaxTotal _TaxTotal;

        /// <summary>
        /// This and the other totals are independent stored values. Nothing here sums the lines or
        /// charges, so TotalHTLignes, TotalHT and TotalTTC can disagree with LignesDocumentPeppol
        /// unless the caller keeps them aligned.
        /// </summary>
        [DataMember(Order = 39)]
        public Decimal TotalHTLignes
        {
            get { return _TotalHTLignes; }
            set
            {
                // For non-nullable decimals this is the numeric comparison, so 5m and 5.000m are
                // equal and the stored scale does not change.
                if (decimal.Equals(_TotalHTLignes, value))
                    return;

                _TotalHTLignes = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.TotalHTLignes);
            }
        }
        private Decimal _TotalHTLignes;

        [DataMember(Order = 40)]
        public decimal TotalHT
        {
            get { return _TotalHT; }
            set
            {
                if (decimal.Equals(_TotalHT, value))
                    return;

                _TotalHT = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.TotalHT);
            }
        }
        private Decimal _TotalHT;


        

        /// <summary>
        /// Order resumes at 44 after TotalHT at 40. The element still follows TotalHT on the wire.
        /// </summary>
        [DataMember(Order = 44)]
        public Decimal TotalTTC
        {
            get { return _TotalTTC; }
            set
            {
                if (decimal.Equals(_TotalTTC, value))
                    return;

                _TotalTTC = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.TotalTTC);
            }
        }
        private Decimal _TotalTTC;

        /// <summary>
        /// Each amount from here on has its own currency code property. Nothing ties these codes to
        /// each other or to CodeDeviseISO, so each must be set.
        /// </summary>
        [DataMember(Order = 45)]
        public string CodeDeviseIsoTTC
        {
            get { return _CodeDeviseIsoTTC; }
            set
            {
                if (string.Equals(_CodeDeviseIsoTTC, value))
                    return;

                _CodeDeviseIsoTTC = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.CodeDeviseIsoTTC);
            }
        }
        private string _CodeDeviseIsoTTC;

        [DataMember(Order = 46)]
        public Decimal TotalEscompte
        {
            get { return _TotalEscompte; }
            set
            {
                if (decimal.Equals(_TotalEscompte, value))
                    return;

                _TotalEscompte = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.TotalEscompte);
            }
        }
        private Decimal _TotalEscompte;

        [DataMember(Order = 47)]
        public string CodeDeviseIsoEscompte
        {
            get { return _CodeDeviseIsoEscompte; }
            set
            {
                if (string.Equals(_CodeDeviseIsoEscompte, value))
                    return;

                _CodeDeviseIsoEscompte = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.CodeDeviseIsoEscompte);
            }
        }
        private string _CodeDeviseIsoEscompte;

        [DataMember(Order = 48)]
        public Decimal TotalChargesDocument
        {
            get { return _TotalChargesDocument; }
            set
            {
                if (decimal.Equals(_TotalChargesDocument, value))
                    return;

                _TotalChargesDocument = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.TotalChargesDocument);
            }
        }
        private Decimal _TotalChargesDocument;

        [DataMember(Order = 49)]
        public string CodeIsoDeviseChargesDocument
        {
            get { return _CodeIsoDeviseChargesDocument; }
            set
            {
                if (string.Equals(_CodeIsoDeviseChargesDocument, value))
                    return;

                _CodeIsoDeviseChargesDocument = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.CodeIsoDeviseChargesDocument);
            }
        }
        private string _CodeIsoDeviseChargesDocument;

        [DataMember(Order = 50)]
        public Decimal TotalAcomptes
        {
            get { return _TotalAcomptes; }
            set
            {
                if (decimal.Equals(_TotalAcomptes, value))
                    return;

                _TotalAcomptes = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.TotalAcomptes);
            }
        }
        private Decimal _TotalAcomptes;

        [DataMember(Order = 51)]
        public string CodeDeviseIsoAcompte
        {
            get { return _CodeDeviseIsoAcompte; }
            set
            {
                if (string.Equals(_CodeDeviseIsoAcompte, value))
                    return;

                _CodeDeviseIsoAcompte = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.CodeDeviseIsoAcompte);
            }
        }
        private string _CodeDeviseIsoAcompte;

        /// <summary>
        /// Stored, not derived from TotalTTC, TotalEscompte, TotalChargesDocument or TotalAcomptes.
        /// </summary>
        [DataMember(Order = 52)]
        public Decimal TotalAPayer
        {
            get { return _TotalAPayer; }
            set
            {
                if (decimal.Equals(_TotalAPayer, value))
                    return;

                _TotalAPayer = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.TotalAPayer);
            }
        }
        private Decimal _TotalAPayer;

        [DataMember(Order = 53)]
        public string CodeDeviseIsoTotalAPayer
        {
            get { return _CodeDeviseIsoTotalAPayer; }
            set
            {
                if (string.Equals(_CodeDeviseIsoTotalAPayer, value))
                    return;

                _CodeDeviseIsoTotalAPayer = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.CodeDeviseIsoTotalAPayer);
            }
        }
        private string _CodeDeviseIsoTotalAPayer;

        /// <summary>
        /// The backing field is _FondDictionnaire, not _Provenance. Renaming the property or the
        /// field must keep this getter and setter pointing at the same field.
        /// </summary>
        [DataMember(Order = 54)]
        public ProvenanceDocument Provenance
        {
            get { return _FondDictionnaire; }
            set
            {
                // Uses ProvenanceDocument's == operator instead of an Equals call like the other
                // members, so what counts as unchanged follows that type's definition of ==.
                if (_FondDictionnaire == value)
                    return;

                _FondDictionnaire = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.Provenance);
            }
        }
        private ProvenanceDocument _FondDictionnaire;

        /// <summary>
        /// The attached file travels as part of this contract. As with TaxTotal, equality and
        /// therefore event raising depend on the Equals of PeppolFichierFileStreamInfo.
        /// </summary>
        [DataMember(Order = 55)]
        public PeppolFichierFileStreamInfo FacturePDF
        {
            get { return _FacturePDF; }
            set
            {
                if (object.Equals(_FacturePDF, value))
                    return;

                _FacturePDF = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.FacturePDF);
            }
        }
        private PeppolFichierFileStreamInfo _FacturePDF;

        [DataMember(Order = 56)]
        public string SchemeIdTiers
        {
            get { return _SchemeIdTiers; }
            set
            {
                if (string.Equals(_SchemeIdTiers, value))
                    return;

                _SchemeIdTiers = value;

                OnPropertyChanged(PropertyChangedEventArgsCache.SchemeIdTiers);
            }
        }
        private string _SchemeIdTiers;


        /// <summary>
        /// Order 99 makes the lines the last element of the document, after every header, total and
        /// attachment member.
        /// </summary>
        [DataMember(Order = 99)]
        public IList<LigneDocumentInvoicePeppol> LignesDocumentPeppol
        {
            get { return _LignesDocumentPeppol; }
            set
            {
                // Reference equality for a list that does not override Equals. Changes made inside
                // the list never raise LignesDocumentPeppol, so listeners must watch the list
                // itself if they need item changes.
                if (object.Equals(_LignesDocumentPeppol, value))
                    return;

                _LignesDocumentPeppol = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.LignesDocumentPeppol);
            }
        }
        private IList<LigneDocumentInvoicePeppol> _LignesDocumentPeppol;

        

        #endregion "definition des champs"

        #region INotifyPropertyChanged implementation (Serialization managment)
        /// <summary>
        /// The field target applies the attribute to the compiler-generated delegate field behind
        /// the event, so field-based formatters skip the subscribers. DataContractSerializer
        /// ignores the event anyway because it has no DataMember.
        /// </summary>
        [field: NonSerializedAttribute()]
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Protected, so a derived class can raise the event with its own arguments through the
        /// same null-safe path.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Copying the delegate into a local means a handler unsubscribed on another thread
            // between the check and the call cannot turn the invocation into a null reference.
            var handler = PropertyChanged;
            // The event is null when nobody has subscribed, which includes deserialization.
            // DataContractSerializer calls these setters while reading, and those calls simply
            // raise nothing.
            if (handler != null) handler(this, eventArgs);
        }
        #endregion
    }
}
