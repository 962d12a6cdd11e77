/*
 * A data contract that carries one bank account record and tells listeners whenever a property
 * changes. It holds the bank, branch, account number, key, IBAN, BIC, journal codes, agency
 * address and audit fields. Each public property wraps one private field, and its setter returns
 * early when the new value equals the stored one. Otherwise the setter stores the value, then
 * raises PropertyChanged with a ready-made event-args object from PropertyChangedEventArgsCache.
 * The class never validates or derives values: CalculIbanAuto is only stored and announced, and
 * Iban is never computed from Banque, Guichet, NumeroCompte or Cle here.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Resources;


namespace WebServices100.Model.DataContract
{
    /// <summary>
    /// Only members marked DataMember are serialized, so the private fields travel only through
    /// their properties. The namespace becomes part of every serialized element name, so changing
    /// it makes existing clients and stored payloads stop matching this contract.
    /// </summary>
    [DataContract (Namespace = "http://www.company.example/WebServices100")]

    public class CompteBancaire : INotifyPropertyChanged
    {

        #region PrivateDataMembers

        /// <summary>
        /// Hiding each backing field from the debugger means every value appears once, under its
        /// property. These fields are the only storage, and every setter writes straight into them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string abrege;
        /// <summary>
        /// The bool flags start as false, and no property change is raised for that default.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool estIntraGroupe;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool estCompteDepotTresorPublic;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool estCompteBanqueFrance;
        /// <summary>
        /// Devise is a 16-bit signed number, so it holds -32768 to 32767, and a new object starts
        /// at 0. Any code that maps it to a text value lives outside this class.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int16 devise;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string nomPays;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private StructureCompteBancaire structure;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool calculIbanAuto;
        /// <summary>
        /// IdBanque (an int) and Banque (a string) are stored separately, and nothing in this class
        /// keeps them in step.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int idBanque;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string guichet;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string numeroCompte;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string banque;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string cle;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string iban;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string codeBic;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string codeJournalBanque;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string codeJournalEscompte;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string codeJournalEncaissement;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string agenceNom;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string agenceAdresse;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string agenceComplementAdresse;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string agenceCodePostal;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string agenceVille;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string agenceRegion;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string agenceNomPays;
        /// <summary>
        /// Id starts at 0 on a new object, so code that reads a zero Id cannot tell an unset id
        /// from a real zero without other information.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string createur;
        /// <summary>
        /// Both DateTime fields start at DateTime.MinValue until a value is set or deserialized.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime dateModification;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime dateCreation;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string utilisateurCreateur;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool estEnSommeil;

        #endregion
        #region PublicProperties

        /// <summary>
        /// Abrege (index = 0).
        /// </summary>
        [DataMember(Order = 0)]
        public string Abrege
        {
            // The DataMember Order values 0 to 30 fix the element order on the wire. Renumbering
            // or inserting a member changes the serialized layout, which callers on the other side
            // must then match.
            get { return this.abrege; }
            set
            {
                // The ordinal comparison is case-sensitive, checks characters exactly and accepts
                // null on both sides. Two nulls count as equal and raise nothing. Null versus ""
                // counts as a change. Changing "ABC" to "abc" stores the new text and raises
                // Abrege.
                if (String.Equals(this.abrege, value, StringComparison.Ordinal))
                    return;
                // The field is assigned before the notification, so handlers that read Abrege
                // during the event already see the new value.
                this.abrege = value;
                // The shared event-args instance saves creating a new object on every change.
                // Handlers receive the same object each time and should only read it.
                OnPropertyChanged(PropertyChangedEventArgsCache.Abrege);
            }
        }

        /// <summary>
        /// EstIntraGroupe (index = 1).
        /// </summary>
        [DataMember(Order = 1)]
        public bool EstIntraGroupe
        {
            get { return this.estIntraGroupe; }
            set
            {
                // For value types, == gives the check that stops the event on a no-op write. For
                // example, setting false when the field is already false returns at once.
                if (this.estIntraGroupe == value)
                    return;
                this.estIntraGroupe = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.EstIntraGroupe);
            }
        }

        /// <summary>
        /// EstCompteDepotTresorPublic (index = 2).
        /// </summary>
        [DataMember(Order = 2)]
        public bool EstCompteDepotTresorPublic
        {
            get { return this.estCompteDepotTresorPublic; }
            set
            {
                // The same early return means that writing the same flag repeatedly, as a bound
                // control may do, raises at most one notification per real change.
                if (this.estCompteDepotTresorPublic == value)
                    return;
                this.estCompteDepotTresorPublic = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.EstCompteDepotTresorPublic);
            }
        }

        /// <summary>
        /// EstCompteBanqueFrance (index = 3).
        /// </summary>
        [DataMember(Order = 3)]
        public bool EstCompteBanqueFrance
        {
            get { return this.estCompteBanqueFrance; }
            set
            {
                if (this.estCompteBanqueFrance == value)
                    return;
                this.estCompteBanqueFrance = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.EstCompteBanqueFrance);
            }
        }

        /// <summary>
        /// Devise (index = 4).
        /// </summary>
        [DataMember(Order = 4)]
        public Int16 Devise
        {
            get { return this.devise; }
            set
            {
                // Int16 equality compares the numeric value directly. Changing 0 to 978 raises
                // Devise once, and writing 978 again raises nothing.
                if (this.devise == value)
                    return;
                this.devise = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.Devise);
            }
        }

        /// <summary>
        /// NomPays (index = 5).
        /// </summary>
        [DataMember(Order = 5)]
        public string NomPays
        {
            get { return this.nomPays; }
            set
            {
                if (String.Equals(this.nomPays, value, StringComparison.Ordinal))
                    return;
                this.nomPays = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.NomPays);
            }
        }

        /// <summary>
        /// Structure (index = 6).
        /// </summary>
        [DataMember(Order = 6)]
        public StructureCompteBancaire Structure
        {
            get { return this.structure; }
            set
            {
                // If == is reference equality for this type, assigning a different object with the
                // same contents still counts as a change and raises Structure.
                if (this.structure == value)
                    return;
                this.structure = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.Structure);
            }
        }

        /// <summary>
        /// CalculIbanAuto (index = 7).
        /// </summary>
        [DataMember(Order = 7)]
        public bool CalculIbanAuto
        {
            get { return this.calculIbanAuto; }
            set
            {
                // Setting CalculIbanAuto only records the flag and notifies listeners. Iban keeps
                // its current value until a caller sets it.
                if (this.calculIbanAuto == value)
                    return;
                this.calculIbanAuto = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.CalculIbanAuto);
            }
        }

        /// <summary>
        /// IdBanque (index = 8).
        /// </summary>
        [DataMember(Order = 8)]
        public int IdBanque
        {
            get { return this.idBanque; }
            set
            {
                // An unchanged IdBanque returns early. Any other int, including 0 or a negative
                // value, is accepted and raises IdBanque.
                if (this.idBanque == value)
                    return;
                this.idBanque = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.IdBanque);
            }
        }

        /// <summary>
        /// Guichet (index = 9).
        /// </summary>
        [DataMember(Order = 9)]
        public string Guichet
        {
            get { return this.guichet; }
            set
            {
                if (String.Equals(this.guichet, value, StringComparison.Ordinal))
                    return;
                this.guichet = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.Guichet);
            }
        }

        /// <summary>
        /// NumeroCompte (index = 10).
        /// </summary>
        [DataMember(Order = 10)]
        public string NumeroCompte
        {
            get { return this.numeroCompte; }
            set
            {
                // Account numbers are kept as text, so leading zeros survive. "00123" and "123"
                // differ under the ordinal comparison, and switching between them raises
                // NumeroCompte.
                if (String.Equals(this.numeroCompte, value, StringComparison.Ordinal))
                    return;
                this.numeroCompte = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.NumeroCompte);
            }
        }

        /// <summary>
        /// Banque (index = 11).
        /// </summary>
        [DataMember(Order = 11)]
        public string Banque
        {
            get { return this.banque; }
            set
            {
                if (String.Equals(this.banque, value, StringComparison.Ordinal))
                    return;
                this.banque = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.Banque);
            }
        }

        /// <summary>
        /// Cle (index = 12).
        /// </summary>
        [DataMember(Order = 12)]
        public string Cle
        {
            get { return this.cle; }
            set
            {
                // Cle is stored exactly as given. No check against Banque, Guichet or NumeroCompte
                // happens on assignment.
                if (String.Equals(this.cle, value, StringComparison.Ordinal))
                    return;
                this.cle = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.Cle);
            }
        }

        /// <summary>
        /// Iban (index = 13).
        /// </summary>
        [DataMember(Order = 13)]
        public string Iban
        {
            get { return this.iban; }
            set
            {
                // Iban is taken as given, with no format or checksum test. A value differing only
                // in spaces or case, such as "FR76 ..." versus "FR76...", is a change and raises
                // Iban.
                if (String.Equals(this.iban, value, StringComparison.Ordinal))
                    return;
                this.iban = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.Iban);
            }
        }

        /// <summary>
        /// CodeBic (index = 14).
        /// </summary>
        [DataMember(Order = 14)]
        public string CodeBic
        {
            get { return this.codeBic; }
            set
            {
                // CodeBic keeps whatever case the caller supplies. The ordinal check treats
                // "abcdfrpp" and "ABCDFRPP" as different.
                if (String.Equals(this.codeBic, value, StringComparison.Ordinal))
                    return;
                this.codeBic = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.CodeBic);
            }
        }

        /// <summary>
        /// CodeJournalBanque (index = 15).
        /// </summary>
        [DataMember(Order = 15)]
        public string CodeJournalBanque
        {
            get { return this.codeJournalBanque; }
            set
            {
                // The three journal code properties share this pattern. Each raises only its own
                // cached event, so a listener that needs all three must handle each name.
                if (String.Equals(this.codeJournalBanque, value, StringComparison.Ordinal))
                    return;
                this.codeJournalBanque = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.CodeJournalBanque);
            }
        }

        /// <summary>
        /// CodeJournalEscompte (index = 16).
        /// </summary>
        [DataMember(Order = 16)]
        public string CodeJournalEscompte
        {
            get { return this.codeJournalEscompte; }
            set
            {
                if (String.Equals(this.codeJournalEscompte, value, StringComparison.Ordinal))
                    return;
                this.codeJournalEscompte = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.CodeJournalEscompte);
            }
        }

        /// <summary>
        /// CodeJournalEncaissement (index = 17).
        /// </summary>
        [DataMember(Order = 17)]
        public string CodeJournalEncaissement
        {
            get { return this.codeJournalEncaissement; }
            set
            {
                if (String.Equals(this.codeJournalEncaissement, value, StringComparison.Ordinal))
                    return;
                this.codeJournalEncaissement = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.CodeJournalEncaissement);
            }
        }

        /// <summary>
        /// AgenceNom (index = 18).
        /// </summary>
        [DataMember(Order = 18)]
        public string AgenceNom
        {
            get { return this.agenceNom; }
            set
            {
                // The agency fields form an address block, but each is set and announced on its
                // own. Updating a full address raises up to seven separate events, one per field
                // that really changed.
                if (String.Equals(this.agenceNom, value, StringComparison.Ordinal))
                    return;
                this.agenceNom = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.AgenceNom);
            }
        }

        /// <summary>
        /// AgenceAdresse (index = 19).
        /// </summary>
        [DataMember(Order = 19)]
        public string AgenceAdresse
        {
            get { return this.agenceAdresse; }
            set
            {
                if (String.Equals(this.agenceAdresse, value, StringComparison.Ordinal))
                    return;
                this.agenceAdresse = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.AgenceAdresse);
            }
        }

        /// <summary>
        /// AgenceComplementAdresse (index = 20).
        /// </summary>
        [DataMember(Order = 20)]
        public string AgenceComplementAdresse
        {
            get { return this.agenceComplementAdresse; }
            set
            {
                if (String.Equals(this.agenceComplementAdresse, value, StringComparison.Ordinal))
                    return;
                this.agenceComplementAdresse = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.AgenceComplementAdresse);
            }
        }

        /// <summary>
        /// AgenceCodePostal (index = 21).
        /// </summary>
        [DataMember(Order = 21)]
        public string AgenceCodePostal
        {
            get { return this.agenceCodePostal; }
            set
            {
                // The postal code is kept as text, so formats with letters or leading zeros are
                // kept as given.
                if (String.Equals(this.agenceCodePostal, value, StringComparison.Ordinal))
                    return;
                this.agenceCodePostal = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.AgenceCodePostal);
            }
        }

        /// <summary>
        /// AgenceVille (index = 22).
        /// </summary>
        [DataMember(Order = 22)]
        public string AgenceVille
        {
            get { return this.agenceVille; }
            set
            {
                if (String.Equals(this.agenceVille, value, StringComparison.Ordinal))
                    return;
                this.agenceVille = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.AgenceVille);
            }
        }

        /// <summary>
        /// AgenceRegion (index = 23).
        /// </summary>
        [DataMember(Order = 23)]
        public string AgenceRegion
        {
            get { return this.agenceRegion; }
            set
            {
                if (String.Equals(this.agenceRegion, value, StringComparison.Ordinal))
                    return;
                this.agenceRegion = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.AgenceRegion);
            }
        }

        /// <summary>
        /// AgenceNomPays (index = 24).
        /// </summary>
        [DataMember(Order = 24)]
        public string AgenceNomPays
        {
            get { return this.agenceNomPays; }
            set
            {
                if (String.Equals(this.agenceNomPays, value, StringComparison.Ordinal))
                    return;
                this.agenceNomPays = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.AgenceNomPays);
            }
        }

        /// <summary>
        /// Id (index = 25).
        /// </summary>
        [DataMember(Order = 25)]
        public int Id
        {
            get { return this.id; }
            set
            {
                // Id behaves like the other int properties. Nothing here stops it from being
                // changed after it was first set.
                if (this.id == value)
                    return;
                this.id = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.Id);
            }
        }

        /// <summary>
        /// Createur (index = 26).
        /// </summary>
        [DataMember(Order = 26)]
        public string Createur
        {
            get { return this.createur; }
            set
            {
                // Createur and UtilisateurCreateur are two separate strings. Setting one does not
                // touch the other.
                if (String.Equals(this.createur, value, StringComparison.Ordinal))
                    return;
                this.createur = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.Createur);
            }
        }

        /// <summary>
        /// DateModification (index = 27).
        /// </summary>
        [DataMember(Order = 27)]
        public DateTime DateModification
        {
            get { return this.dateModification; }
            set
            {
                // DateTime.Equals compares ticks only and ignores Kind. A UTC value and a Local
                // value with the same ticks count as equal, so the setter returns. The stored Kind
                // then stays as it was, and no event is raised.
                if (DateTime.Equals(this.dateModification, value))
                    return;
                // A change of even one tick, such as setting a timestamp rounded to whole seconds
                // over one that had milliseconds, counts as different and raises DateModification.
                this.dateModification = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.DateModification);
            }
        }

        /// <summary>
        /// DateCreation (index = 28).
        /// </summary>
        [DataMember(Order = 28)]
        public DateTime DateCreation
        {
            get { return this.dateCreation; }
            set
            {
                // DateCreation follows the same tick-only rule. Nothing stops it from being later
                // than DateModification.
                if (DateTime.Equals(this.dateCreation, value))
                    return;
                this.dateCreation = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.DateCreation);
            }
        }

        /// <summary>
        /// UtilisateurCreateur (index = 29).
        /// </summary>
        [DataMember(Order = 29)]
        public string UtilisateurCreateur
        {
            get { return this.utilisateurCreateur; }
            set
            {
                // A null UtilisateurCreateur, as after construction, becomes a change as soon as
                // any string is assigned, including "".
                if (String.Equals(this.utilisateurCreateur, value, StringComparison.Ordinal))
                    return;
                this.utilisateurCreateur = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.UtilisateurCreateur);
            }
        }

        /// <summary>
        /// EstEnSommeil (index = 30).
        /// </summary>
        [DataMember(Order = 30)]
        public bool EstEnSommeil
        {
            get { return this.estEnSommeil; }
            set
            {
                // Toggling EstEnSommeil only changes the flag and raises the event. The other
                // properties stay readable and writable whatever its value.
                if (this.estEnSommeil == value)
                    return;
                this.estEnSommeil = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.EstEnSommeil);
            }
        }

        #endregion
        #region INotifyPropertyChanged implementation

        /// <summary>
        /// Fired when a property of the object is changed.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="eventArgs">The eventargs.</param>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Copying the delegate to a local first means a subscriber that unsubscribes on
            // another thread between the null test and the call cannot turn the invocation into a
            // null call.
            PropertyChangedEventHandler handler = PropertyChanged;
            // The handler is null when nobody has subscribed, for example on an object just
            // created by deserialization. Setters then store the value and raise nothing.
            if (handler != null)
            {
                // Handlers run synchronously on the setter's thread, in subscription order. If one
                // throws, the exception leaves the setter after the field has already changed, and
                // later handlers are not called.
                handler(this, eventArgs);
            }
        }

        #endregion
    }
}
