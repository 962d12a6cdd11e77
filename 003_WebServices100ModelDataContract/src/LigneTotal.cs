/*
 * Represents a total line of a document. On top of LigneDocument it carries five decimal totals,
 * Quantite, PoidsBrut, PoidsNet, MontantHT and MontantTTC, as data members Order 14 to 18. Each is
 * a stored value that is never computed from other lines or from one another, so MontantTTC is not
 * checked against MontantHT. Setters store the value and notify only when it differs by
 * decimal.Equals.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
	[DataContract(Namespace=ServiceContractsInfos.NameSpace)]
    public partial class LigneTotal : LigneDocument
    {
		// Constructeurs et destructeurs
		public LigneTotal()
			: base()
		{}
				
		/// <summary>
		/// Passes the document type to the base constructor, whereas the parameterless form calls
		/// base() with no type.
		/// </summary>
		public LigneTotal(Model.DataContract.TypeDocument typeDocument)
			: base(typeDocument)
		{}

		#region Quantite

        /// <summary>
        /// Zero is both the default and a valid total, so a total that was never set serializes the
        /// same as a real zero.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _quantite;

        [System.Runtime.Serialization.DataMember(Order = 14)]
        public decimal Quantite
        {
            get
            {
                return this._quantite;
            }
            set
            {
                // decimal.Equals compares value, not scale: with 10.5m stored, assigning 10.50m
                // counts as equal, so the field keeps 10.5m and no event fires.
                if (decimal.Equals(this._quantite, value))
                    return;

                this._quantite = value;
                // LigneDocumentInvoicePeppol passes the same
                // PropertyChangedEventArgsCache.Quantite entry, so handlers cannot tell the line
                // type from the args alone and should inspect the sender.
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Quantite);
            }
        }

        #endregion

        #region PoidsBrut

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _poidsBrut;

        [System.Runtime.Serialization.DataMember(Order = 15)]
        public decimal PoidsBrut
        {
            get
            {
                return this._poidsBrut;
            }
            set
            {
                if (decimal.Equals(this._poidsBrut, value))
                    return;

                this._poidsBrut = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.PoidsBrut);
            }
        }

        #endregion

        #region PoidsNet

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _poidsNet;

        [System.Runtime.Serialization.DataMember(Order = 16)]
        public decimal PoidsNet
        {
            get
            {
                return this._poidsNet;
            }
            set
            {
                if (decimal.Equals(this._poidsNet, value))
                    return;

                this._poidsNet = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.PoidsNet);
            }
        }

        #endregion

        #region MontantHT

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _montantHT;

        [System.Runtime.Serialization.DataMember(Order = 17)]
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

        #region MontantTTC

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _montantTTC;

        [System.Runtime.Serialization.DataMember(Order = 18)]
        public decimal MontantTTC
        {
            get
            {
                return this._montantTTC;
            }
            set
            {
                // Negative totals are accepted; nothing checks the sign or range.
                if (decimal.Equals(this._montantTTC, value))
                    return;

                this._montantTTC = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.MontantTTC);
            }
        }

        #endregion
    }
}
