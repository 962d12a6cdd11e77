/*
 * Extends LigneArticle with one extra data member, a list of DetailParametreNomenclature entries.
 * Its setter notifies through the inherited OnPropertyChanged only when a different list instance
 * is assigned.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public partial class LigneArticleInsertNomenclature : LigneArticle
    {
        #region Constructeurs et Destructeurs

        /// <summary>
        /// The only constructor requires a TypeDocument and forwards it to LigneArticle; with no
        /// parameterless constructor, code must choose the document type when building the line.
        /// </summary>
        public LigneArticleInsertNomenclature(Model.DataContract.TypeDocument typeDocument)
            : base(typeDocument)
        { }

        #endregion

        #region Nomenclature

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<DetailParametreNomenclature> _nomenclature;

        [System.Runtime.Serialization.DataMember(Order = 99)]
        public List<DetailParametreNomenclature> Nomenclature
        {
            get
            {
                return this._nomenclature;
            }
            set
            {
                if (object.Equals(this._nomenclature, value))
                    return;

                this._nomenclature = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.Nomenclature);
            }
        }

        #endregion
    }
}
