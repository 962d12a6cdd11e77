/*
 * Holds a single TypeDocument plus a list of document numbers, serialized in that order.
 * PropertyChanged is raised only when an assignment really changes a value.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = "http://www.services-comptables.example/WebServices100")]
    public class DocumentSansFileStream : INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TypeDocument typeDocument;
        /// <summary>
        /// Null until assigned; neither constructor creates a list.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<string> numeroDocuments;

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
        public List<string> NumeroDocuments
        {
            get 
            { 
                return this.numeroDocuments; 
            }
            set
            {
                // List<string> keeps Object's Equals, so this is a reference test. A new list
                // holding the same numbers raises the event, while Add or Remove on the held list
                // raises nothing.
                if (!Object.Equals(this.numeroDocuments, value))
                {
                    this.numeroDocuments = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.NumeroDocuments);
                }
            }
        }

        public DocumentSansFileStream()
        {
        }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // The local copy guards against the handler being removed between the null check and
            // the call.
            var handler = this.PropertyChanged;
            if (handler != null)
                handler(this, eventArgs);
        }
    }
}
