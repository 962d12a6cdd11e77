/*
 * Holds one item's descriptive and tax fields as a data contract under the ServiceContractsInfos
 * namespace, with members written in the Order given, 0 through 10. Every setter follows the same
 * path. It compares the incoming value with the stored one and returns early when they are equal.
 * Otherwise it stores the value and passes an entry from PropertyChangedEventArgsCache to
 * OnPropertyChanged, which raises PropertyChanged. Observers therefore hear only of real changes
 * made through setters. Edits inside the referenced ClassifiedTaxCategory or the
 * AdditionalProperties list raise nothing here.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public partial class Item : System.ComponentModel.INotifyPropertyChanged
    {
        #region TextSupplementaire

        /// <summary>
        /// Hidden from debugger variable views, so only the TextSupplementaire property appears
        /// rather than both the field and the property.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _textSupplementaire;

        /// <summary>
        /// Because DataMember sits on the property, DataContractSerializer reads and writes through
        /// this getter and setter; while deserializing, PropertyChanged has no subscribers yet, so
        /// the setter's notification reaches nobody.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order = 0)]
        public string TextSupplementaire
        {
            get
            {
                return this._textSupplementaire;
            }
            set
            {
                // Ordinal comparison matches exact character codes: replacing "abc" with "ABC"
                // counts as a change and raises the event, while null replaced by null returns
                // here.
                if (string.Equals(this._textSupplementaire, value, StringComparison.Ordinal))
                    return;

                this._textSupplementaire = value;
                // Raised only after the field is updated, so handlers that read TextSupplementaire
                // see the new value.
                this.OnPropertyChanged(PropertyChangedEventArgsCache.TextSupplementaire);
            }
        }

        #endregion

        #region IntituleArticle

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _intituleArticle;

        [System.Runtime.Serialization.DataMember(Order = 1)]
        public string IntituleArticle
        {
            get
            {
                return this._intituleArticle;
            }
            set
            {
                if (string.Equals(this._intituleArticle, value, StringComparison.Ordinal))
                    return;

                this._intituleArticle = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.IntituleArticle);
            }
        }

        #endregion

        #region ReferenceClient

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _referenceClient;

        [System.Runtime.Serialization.DataMember(Order = 2)]
        public string ReferenceClient
        {
            get
            {
                return this._referenceClient;
            }
            set
            {
                if (string.Equals(this._referenceClient, value, StringComparison.Ordinal))
                    return;

                this._referenceClient = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.ReferenceClient);
            }
        }

        #endregion

        #region ReferenceArticle

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _referenceArticle;

        [System.Runtime.Serialization.DataMember(Order = 3)]
        public string ReferenceArticle
        {
            get
            {
                return this._referenceArticle;
            }
            set
            {
                if (string.Equals(this._referenceArticle, value, StringComparison.Ordinal))
                    return;

                this._referenceArticle = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.ReferenceArticle);
            }
        }

        #endregion

        #region CodeIsoDeviseArticle

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _codeIsoDeviseArticle;

        [System.Runtime.Serialization.DataMember(Order = 4)]
        public string CodeIsoDeviseArticle
        {
            get
            {
                return this._codeIsoDeviseArticle;
            }
            set
            {
                // Compared ordinally like the other codes; nothing checks the format or length of
                // the currency code, so any string, including an empty one, is stored.
                if (string.Equals(this._codeIsoDeviseArticle, value, StringComparison.Ordinal))
                    return;

                this._codeIsoDeviseArticle = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.CodeIsoDeviseArticle);
            }
        }

        #endregion

        #region CodeISOPaysOrigine

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _codeISOPaysOrigine;

        [System.Runtime.Serialization.DataMember(Order = 5)]
        public string CodeISOPaysOrigine
        {
            get
            {
                return this._codeISOPaysOrigine;
            }
            set
            {
                if (string.Equals(this._codeISOPaysOrigine, value, StringComparison.Ordinal))
                    return;

                this._codeISOPaysOrigine = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.CodeISOPaysOrigine);
            }
        }

        #endregion

        #region ReferenceGamme

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _referenceGamme;

        [System.Runtime.Serialization.DataMember(Order = 6)]
        public string ReferenceGamme
        {
            get
            {
                return this._referenceGamme;
            }
            set
            {
                if (string.Equals(this._referenceGamme, value, StringComparison.Ordinal))
                    return;

                this._referenceGamme = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.ReferenceGamme);
            }
        }

        #endregion

        #region TauxTaxe

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _tauxTaxe;

        [System.Runtime.Serialization.DataMember(Order = 7)]
        public decimal TauxTaxe
        {
            get
            {
                return this._tauxTaxe;
            }
            set
            {
                // decimal.Equals compares numeric value and ignores scale: with 19.6m stored,
                // setting 19.60m returns here, so the field keeps 19.6m and no event is raised.
                if (decimal.Equals(this._tauxTaxe, value))
                    return;

                this._tauxTaxe = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.TauxTaxe);
            }
        }

        #endregion

        #region EDITaxCode

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _ediTaxCode;

        [System.Runtime.Serialization.DataMember(Order = 8)]
        public string EDITaxCode
        {
            get
            {
                return this._ediTaxCode;
            }
            set
            {
                if (string.Equals(this._ediTaxCode, value, StringComparison.Ordinal))
                    return;

                this._ediTaxCode = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.EDITaxCode);
            }
        }

        #endregion

        #region ClassifiedTaxCategory

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ClassifiedTaxCategory _classifiedTaxCategory;

        [System.Runtime.Serialization.DataMember(Order = 9)]
        public ClassifiedTaxCategory ClassifiedTaxCategory
        {
            get
            {
                return this._classifiedTaxCategory;
            }
            set
            {
                // object.Equals returns true when both are null or the same reference, and
                // otherwise defers to ClassifiedTaxCategory's own Equals; unless that type
                // overrides it, a new instance with identical contents still counts as a change.
                if (object.Equals(this._classifiedTaxCategory, value))
                    return;

                this._classifiedTaxCategory = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.ClassifiedTaxCategory);
            }
        }

        #endregion

        #region AdditionalProperties

        /// <summary>
        /// No list is created here, so the member is null until it is assigned or filled by
        /// deserialization; callers must check before adding entries.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<AdditionalProperty> _additionalProperties;

        [System.Runtime.Serialization.DataMember(Order = 10)]
        public List<AdditionalProperty> AdditionalProperties
        {
            get
            {
                return this._additionalProperties;
            }
            set
            {
                // List<T> does not override Equals, so only a different list instance raises the
                // event; Add or Remove on the current list changes its contents with no
                // notification.
                if (object.Equals(this._additionalProperties, value))
                    return;

                this._additionalProperties = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.AdditionalProperties);
            }
        }

        #endregion

        #region INotifyPropertyChanged

        /// <summary>
        /// NonSerialized applies to the event's compiler-generated backing field and keeps
        /// subscriber delegates out of formatter-based serialization; DataContractSerializer
        /// ignores the field anyway because it has no DataMember.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies the delegate to a local before the null check, so a handler that unsubscribes
        /// between the check and the call cannot leave a null to invoke. Protected so that other
        /// parts of the partial class or derived types can raise change notices.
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
