/*
 * Models one invoice line as a data contract with twelve members written in Order 0 to 11:
 * identifiers, a quantity, an amount, a currency, an optional period, a document number and three
 * nested objects (AllowanceCharge, Item, Price). Each setter returns early when the new value
 * equals the stored one, and otherwise stores it and raises PropertyChanged with an entry from
 * PropertyChangedEventArgsCache. Nothing is computed between members: MontantHT is not derived
 * from Quantite and Price. The line also does not subscribe to its nested objects, so changes
 * inside them are not raised here.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public partial class LigneDocumentInvoicePeppol : System.ComponentModel.INotifyPropertyChanged
    {
        #region Id

        /// <summary>
        /// Id and IdLigneDocument are separate ints and nothing ties them together; 0 is both the
        /// default and an ordinary value, so an Id that was never set cannot be told apart from 0.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _id;

        [System.Runtime.Serialization.DataMember(Order = 0)]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Plain int comparison: assigning 0 to a fresh instance raises nothing, because
                // the field already holds 0.
                if (this._id == value)
                    return;

                this._id = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Id);
            }
        }

        #endregion

        #region Quantite

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _quantite;

        [System.Runtime.Serialization.DataMember(Order = 1)]
        public decimal Quantite
        {
            get
            {
                return this._quantite;
            }
            set
            {
                // decimal.Equals ignores scale: with 2m stored, assigning 2.000m returns here, and
                // the stored value keeps scale 0.
                if (decimal.Equals(this._quantite, value))
                    return;

                this._quantite = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Quantite);
            }
        }

        #endregion

        #region CodeEDIArticle

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _codeEDIArticle;

        [System.Runtime.Serialization.DataMember(Order = 2)]
        public string CodeEDIArticle
        {
            get
            {
                return this._codeEDIArticle;
            }
            set
            {
                // Exact character comparison: a value that differs only in case or trailing spaces
                // counts as a change and is stored as given.
                if (string.Equals(this._codeEDIArticle, value, StringComparison.Ordinal))
                    return;

                this._codeEDIArticle = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.CodeEDIArticle);
            }
        }

        #endregion

        #region MontantHT

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _montantHT;

        [System.Runtime.Serialization.DataMember(Order = 3)]
        public decimal MontantHT
        {
            get
            {
                return this._montantHT;
            }
            set
            {
                if (decimal.Equals(this._montantHT, value))
                    return;

                this._montantHT = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.MontantHT);
            }
        }

        #endregion

        #region CodeISODevise

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _codeISODevise;

        [System.Runtime.Serialization.DataMember(Order = 4)]
        public string CodeISODevise
        {
            get
            {
                return this._codeISODevise;
            }
            set
            {
                if (string.Equals(this._codeISODevise, value, StringComparison.Ordinal))
                    return;

                this._codeISODevise = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.CodeISODevise);
            }
        }

        #endregion

        #region DateDebut

        /// <summary>
        /// Null means no start date; DateDebut and DateFin are independent, and nothing checks that
        /// the start comes before the end.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime? _dateDebut;

        [System.Runtime.Serialization.DataMember(Order = 5)]
        public DateTime? DateDebut
        {
            get
            {
                return this._dateDebut;
            }
            set
            {
                // Nullable.Equals treats two nulls as equal and null versus a value as different.
                // For two values it uses DateTime equality, which compares ticks only, so
                // replacing a Utc time with a Local time of the same ticks is ignored and the old
                // Kind is kept.
                if (System.Nullable.Equals(this._dateDebut, value))
                    return;

                this._dateDebut = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.DateDebut);
            }
        }
        #endregion

        #region DateFin

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime? _dateFin;

        [System.Runtime.Serialization.DataMember(Order = 6)]
        public DateTime? DateFin
        {
            get
            {
                return this._dateFin;
            }
            set
            {
                if (System.Nullable.Equals(this._dateFin, value))
                    return;

                this._dateFin = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.DateFin);
            }
        }

        #endregion

        #region IdLigneDocument

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _idLigneDocument;

        [System.Runtime.Serialization.DataMember(Order = 7)]
        public int IdLigneDocument
        {
            get
            {
                return this._idLigneDocument;
            }
            set
            {
                if (this._idLigneDocument == value)
                    return;

                this._idLigneDocument = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.IdLigneDocument);
            }
        }

        #endregion

        #region NumeroDocumentBL

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _numeroDocumentBL;

        [System.Runtime.Serialization.DataMember(Order = 8)]
        public string NumeroDocumentBL
        {
            get
            {
                return this._numeroDocumentBL;
            }
            set
            {
                // Stored untrimmed; null and empty are distinct values here, so switching between
                // them raises the event.
                if (string.Equals(this._numeroDocumentBL, value, StringComparison.Ordinal))
                    return;

                this._numeroDocumentBL = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.NumeroDocumentBL);
            }
        }

        #endregion

        #region AllowanceCharge

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private AllowanceCharge _allowanceCharge;

        [System.Runtime.Serialization.DataMember(Order = 9)]
        public AllowanceCharge AllowanceCharge
        {
            get
            {
                return this._allowanceCharge;
            }
            set
            {
                // object.Equals is true for two nulls or the same instance, and otherwise
                // AllowanceCharge's own Equals decides; setting null clears the member and raises
                // the event if a value was set.
                if (object.Equals(this._allowanceCharge, value))
                    return;

                this._allowanceCharge = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.AllowanceCharge);
            }
        }

        #endregion

        #region Item

        /// <summary>
        /// The nested Item raises its own PropertyChanged, so observers of this line must subscribe
        /// to it separately and subscribe again after this property is replaced.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Item _item;

        [System.Runtime.Serialization.DataMember(Order = 10)]
        public Item Item
        {
            get
            {
                return this._item;
            }
            set
            {
                if (object.Equals(this._item, value))
                    return;

                this._item = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Item);
            }
        }

        #endregion

        #region Price

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Price _price;

        [System.Runtime.Serialization.DataMember(Order = 11)]
        public Price Price
        {
            get
            {
                return this._price;
            }
            set
            {
                // Replacing Price with another instance notifies; changing PrixUnitaireHT on the
                // current Price does not reach this line's subscribers.
                if (object.Equals(this._price, value))
                    return;

                this._price = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Price);
            }
        }

        #endregion

        #region INotifyPropertyChanged

        /// <summary>
        /// Same pattern as the nested types: the backing delegate is excluded from formatter
        /// serialization and is not a data member.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The snapshot of the delegate guards against it becoming null between the check and the
        /// call; handlers run synchronously on the caller's thread, after the field has been set.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
                handler(this, eventArgs);
        }

        #endregion
    }
}
