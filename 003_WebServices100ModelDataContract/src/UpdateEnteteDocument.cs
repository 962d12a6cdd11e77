/*
 * Pairs a NumeroDocument string and a TypeDocument with ProprietesDocument, a list of
 * UpdateEnteteData field-and-value entries, and an InfosLibresList of type ListInfoLibre,
 * serialized in Order 0 to 3. Each setter uses the same compare, store and notify sequence as the
 * other data contracts, so PropertyChanged is raised only when the stored value changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
#pragma warning disable CS0168 // Variable is declared but never used
    [DataContract(Namespace = "http://www.provider.example/WebServices100")]
    public partial class UpdateEnteteDocument: INotifyPropertyChanged
    {
        #region  Members Var

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string	numeroDocument;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private TypeDocument	typeDocument;
	/// <summary>
	/// The field stays null until it is assigned, since nothing in this class creates the list;
	/// ProprietesDocument must be set before entries can be added to it.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private List<UpdateEnteteData>	proprietesDocument;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ListInfoLibre	infosLibresList;

        
    #endregion
        #region  methods



        #endregion

        #region  Members Properties

        [DataMember(Order = 0)]
        public string NumeroDocument
        {
            get { return numeroDocument; }
            set
            {
                // string.Equals treats two nulls as equal, so setting the number to null when it
                // is already null raises nothing.
                if (string.Equals(numeroDocument, value)) return;
                numeroDocument = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.NumeroDocument);
            }
        }
        
        [DataMember(Order = 1)]
        public TypeDocument TypeDocument
        {
            get { return typeDocument; }
            set
            {
                if (typeDocument == value) return;
                typeDocument = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.TypeDocument);
            }
        }
        
        [DataMember(Order = 2)]
        public List<UpdateEnteteData> ProprietesDocument
        {
            get { return proprietesDocument; }
            set
            {
                // List<T> does not override Equals, so this compares references. Assigning a new
                // list with identical items raises the event, while Add or Remove on the current
                // list changes its content without any notification.
                if (Equals(proprietesDocument, value)) return;
                proprietesDocument = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.ProprietesDocument);
            }
        }
        
        [DataMember(Order = 3)]
        public ListInfoLibre InfosLibresList
        {
            get { return infosLibresList; }
            set
            {
                // Whether an equal but distinct ListInfoLibre suppresses the event depends on that
                // type's Equals; without an override it is a reference comparison.
                if (Equals(infosLibresList, value)) return;
                infosLibresList = value;
                NotifyPropertyChanged(PropertyChangedEventArgsCache.InfosLibresList);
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
