/*
 * A generic result holding two separate lists, one of TAvecFileStream items and one of
 * USansFileStream items, with two counts and a Pagination value. All five are serialized as
 * counts, pagination, then lists. Concrete result classes close the two type parameters. Every
 * setter stores and raises PropertyChanged only when the value differs. Nothing here ties the
 * counts to the list lengths, so whoever fills the result must keep them consistent.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = "http://www.services-comptables.example/WebServices100")]
    public class FileStreamsResult<TAvecFileStream, USansFileStream> : INotifyPropertyChanged
    {
        /// <summary>
        /// Counts are stored as given and are not derived from the lists. For example, 250 next to
        /// a list of 20 items is accepted as is.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int nombreElementsSansPagination;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int nombreElementsAvecPagination;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Pagination paginationUtilisee;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<TAvecFileStream> elementsAvecFileStream;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<USansFileStream> elementsSansFileStream;

        [DataMember(Order = 0)]
        public int NombreElementsSansPagination
        {
            get 
            { 
                return this.nombreElementsSansPagination; 
            }
            set
            {
                if (this.nombreElementsSansPagination != value)
                {
                    this.nombreElementsSansPagination = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.NombreElementsSansPagination);
                }
            }
        }

        [DataMember(Order = 1)]
        public int NombreElementsAvecPagination
        {
            get 
            { 
                return this.nombreElementsAvecPagination; 
            }
            set
            {
                if (this.nombreElementsAvecPagination != value)
                {
                    this.nombreElementsAvecPagination = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.NombreElementsAvecPagination);
                }
            }
        }

        [DataMember(Order = 2)]
        public Pagination PaginationUtilisee
        {
            get 
            { 
                return this.paginationUtilisee; 
            }
            set
            {
                // Null-safe; beyond that, whether a new Pagination counts as a change depends on
                // Pagination's own Equals.
                if (!Object.Equals(this.paginationUtilisee, value))
                {
                    this.paginationUtilisee = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.PaginationUtilisee);
                }
            }
        }

        [DataMember(Order = 3)]
        public List<TAvecFileStream> ElementsAvecFileStream
        {
            get 
            { 
                return this.elementsAvecFileStream; 
            }
            set
            {
                // A reference test for List<T>: replacing the list with a new one of equal
                // contents raises the event, while changes made inside the current list raise
                // nothing.
                if (!Object.Equals(this.elementsAvecFileStream, value))
                {
                    this.elementsAvecFileStream = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.ElementsAvecFileStream);
                }
            }
        }

        [DataMember(Order = 4)]
        public List<USansFileStream> ElementsSansFileStream
        {
            get 
            { 
                return this.elementsSansFileStream; 
            }
            set
            {
                // Same reference rule as ElementsAvecFileStream.
                if (!Object.Equals(this.elementsSansFileStream, value))
                {
                    this.elementsSansFileStream = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.ElementsSansFileStream);
                }
            }
        }

        /// <summary>
        /// Empty, so both lists start null and callers must check before enumerating.
        /// </summary>
        public FileStreamsResult()
        {
        }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // The local copy keeps a concurrent unsubscribe from leaving a null delegate between
            // the check and the call.
            var handler = this.PropertyChanged;
            if (handler != null)
                handler(this, eventArgs);
        }
    }
}
