/*
 * Carries one field-and-value pair: Champ selects the field through a ChampsDocumentUpdate value,
 * and Value holds the content as an untyped object, serialized in that order. Both setters skip
 * unchanged values; otherwise they store the new value and raise PropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
#pragma warning disable CS0168 // Variable is declared but never used
    [DataContract(Namespace = "http://www.provider.example/WebServices100")]
    public partial class UpdateEnteteData: INotifyPropertyChanged
    {
        #region  Members Var

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ChampsDocumentUpdate	champ;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private object	value;

        
    #endregion
        #region  methods



        #endregion

        #region  Members Properties

        [DataMember(Order = 0)]
        public ChampsDocumentUpdate Champ
        {
            get { return champ; }
            set
            {
                if (champ == value) return;
                champ = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Champ);
            }
        }
        
        [DataMember(Order = 1)]
        public object Value
        {
            // The getter has no parameter, so value here is the field; the setter must write
            // this.value because its implicit value parameter hides the field.
            get { return value; }
            set
            {
                // object.Equals treats equal references or two nulls as equal, and otherwise calls
                // the stored object's own Equals, so assigning a separately boxed 5 over a stored
                // boxed 5 raises nothing.
                if (Equals(this.value, value)) return;
                this.value = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.Value);
            }
        }

        
        #endregion
        #region INotifyPropertyChanged Members

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, eventArgs);
        }

        #endregion

    }
#pragma warning restore CS0168 // Variable is declared but never used
}
