/*
 * Represents a text-only document line. Its constructors feed the base LigneDocument, one of them
 * setting Designation afterwards, and it redeclares ReferenceExterne to give it DataMember Order
 * 65 and a change notification.
 */
using System;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
	[DataContract(Namespace=ServiceContractsInfos.NameSpace)]
    public partial class LigneTexte : LigneDocument
    {
		public LigneTexte()
			: base()
		{}
				
		public LigneTexte(Model.DataContract.TypeDocument typeDocument)
			: base(typeDocument)
		{}
						
		public LigneTexte(Model.DataContract.TypeDocument typeDocument, string designation)
			: base(typeDocument)
		{
			// Set through the property after the base constructor has run, so this value replaces
			// whatever the base left in Designation.
			this.Designation = designation;
		}

        #region Reference

        /// <summary>
        /// Because this member hides the base one with new, code holding the object as a
        /// LigneDocument uses the base property and bypasses this setter.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order = 65)]
        public new string ReferenceExterne
        {
            get { return base.ReferenceExterne; }
            set
            {
                if (string.Equals(this.ReferenceExterne, value, System.StringComparison.Ordinal))
                    return;

                // Storage stays in the base class; this member only adds the DataMember order
                // and the notification.
                base.ReferenceExterne = value;
                this.OnPropertyChanged(PropertyChangedEventArgsCache.ReferenceExterne);
            }
        }

        #endregion
    }
}
