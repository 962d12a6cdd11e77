/*
 * Holds one document's TypeDocument, NumeroDocument and DocumentFileStream payload for
 * DataContract serialization, written in that order under the shared namespace. Each setter
 * compares the incoming value with the stored one. Only when they differ does it store the value
 * and raise PropertyChanged with a cached event-args instance, so assigning an unchanged value
 * notifies no listener.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = "http://www.services-comptables.example/WebServices100")]
    public class DocumentAvecFileStream : INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TypeDocument typeDocument;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string numeroDocument;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocumentFileStream fileStreamData;

        [DataMember(Order = 0)]
        public TypeDocument TypeDocument
        {
            get 
            { 
                return this.typeDocument; 
            }
            set
            {
                if (this.typeDocument != value)
                {
                    this.typeDocument = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.TypeDocument);
                }
            }
        }

        [DataMember(Order = 1)]
        public string NumeroDocument
        {
            get 
            { 
                return this.numeroDocument; 
            }
            set
            {
                // The ordinal comparison is case-sensitive, so changing "a12" to "A12" raises the
                // event. Assigning null over null does not.
                if (!String.Equals(this.numeroDocument, value, StringComparison.Ordinal))
                {
                    this.numeroDocument = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.NumeroDocument);
                }
            }
        }

        [DataMember(Order = 2)]
        public DocumentFileStream FileStreamData
        {
            get 
            { 
                return this.fileStreamData; 
            }
            set
            {
                // Object.Equals is null-safe on both sides and otherwise uses DocumentFileStream's
                // own Equals, so what counts as a change depends on that type.
                if (!Object.Equals(this.fileStreamData, value))
                {
                    this.fileStreamData = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.FileStreamData);
                }
            }
        }

        public DocumentAvecFileStream()
        {
        }

        /// <summary>
        /// Assigns through the properties so the same change tests apply. No handler can be
        /// attached yet, so nobody is notified. DataContract deserialization runs neither
        /// constructor.
        /// </summary>
        public DocumentAvecFileStream(TypeDocument typeDocument, string numeroDocument, DocumentFileStream fileStreamData)
        {
            TypeDocument = typeDocument;
            NumeroDocument = numeroDocument;
            FileStreamData = fileStreamData;
        }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Copying the delegate to a local first means an unsubscribe between the null check
            // and the call cannot leave a null delegate to invoke.
            var handler = this.PropertyChanged;
            if (handler != null)
                handler(this, eventArgs);
        }
    }
}
