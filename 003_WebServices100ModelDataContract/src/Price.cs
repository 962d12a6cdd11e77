/*
 * Carries a unit price as data members Order 0 to 3: PrixUnitaireHT with its currency code, a
 * QuantiteConditionnement and a unit code. Each setter compares against the stored value and
 * returns on equality; otherwise it stores the value and raises PropertyChanged through
 * OnPropertyChanged. The four members are independent, and nothing here multiplies the price by
 * the quantity or checks one against the other.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public partial class Price : System.ComponentModel.INotifyPropertyChanged
    {
        #region PrixUnitaireHT

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _prixUnitaireHT;

        [System.Runtime.Serialization.DataMember(Order = 0)]
        public decimal PrixUnitaireHT
        {
            get
            {
                return this._prixUnitaireHT;
            }
            set
            {
                // decimal.Equals ignores scale, so replacing 12.5m with 12.50m does nothing and
                // the stored value stays 12.5m.
                if (decimal.Equals(this._prixUnitaireHT, value))
                    return;

                this._prixUnitaireHT = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.PrixUnitaireHT);
            }
        }

        #endregion

        #region CodeIsoDevisePrixUnitaire

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _codeIsoDevisePrixUnitaire;

        [System.Runtime.Serialization.DataMember(Order = 1)]
        public string CodeIsoDevisePrixUnitaire
        {
            get
            {
                return this._codeIsoDevisePrixUnitaire;
            }
            set
            {
                // Ordinal comparison: "eur" and "EUR" are different values and switching between
                // them raises the event; the code itself is not validated.
                if (string.Equals(this._codeIsoDevisePrixUnitaire, value, StringComparison.Ordinal))
                    return;

                this._codeIsoDevisePrixUnitaire = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.CodeIsoDevisePrixUnitaire);
            }
        }

        #endregion

        #region QuantiteConditionnement

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _quantiteConditionnement;

        [System.Runtime.Serialization.DataMember(Order = 2)]
        public decimal QuantiteConditionnement
        {
            get
            {
                return this._quantiteConditionnement;
            }
            set
            {
                // Zero is the default and is accepted, as are negative values; nothing checks the
                // range.
                if (decimal.Equals(this._quantiteConditionnement, value))
                    return;

                this._quantiteConditionnement = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.QuantiteConditionnement);
            }
        }

        #endregion

        #region CodeEDIUnite

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _codeEDIUnite;

        [System.Runtime.Serialization.DataMember(Order = 3)]
        public string CodeEDIUnite
        {
            get
            {
                return this._codeEDIUnite;
            }
            set
            {
                if (string.Equals(this._codeEDIUnite, value, StringComparison.Ordinal))
                    return;

                this._codeEDIUnite = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.CodeEDIUnite);
            }
        }

        #endregion

        #region INotifyPropertyChanged

        /// <summary>
        /// The event's backing field is excluded from formatter serialization and carries no
        /// DataMember, so subscribers never travel with the object.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Takes a local copy of the handler so that a concurrent unsubscribe cannot turn it null
        /// between the check and the call; protected so that code in other partial parts can raise
        /// the event.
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
