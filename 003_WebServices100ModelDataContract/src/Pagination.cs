/*
 * Carries paging and sorting settings: rows per page, the page number and a list of Order sort
 * keys. Each raises PropertyChanged when its setter receives a different value. The serialized
 * sequence is RowsPerPage, PageNumber, Orders, which puts RowsPerPage before PageNumber, the
 * opposite of GetFilesStreamsRequest.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class Pagination : INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _rowsPerPage;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _pageNumber;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<DataContract.Order> _orders;
        
        [DataMember(Order = 0)]
        public int RowsPerPage
        {
            get { return _rowsPerPage; }
            set 
            {
                // There is no range check: zero or negative counts are stored and announced like
                // any other value.
                if (_rowsPerPage == value) { return; }
                _rowsPerPage = value;
                OnPropertyChanged(new PropertyChangedEventArgs("RowsPerPage"));
            }
        }

        [DataMember(Order = 1)]
        public int PageNumber
        {
            get { return _pageNumber; }
            set
            {
                if (_pageNumber == value) { return; }
                _pageNumber = value;
                OnPropertyChanged(new PropertyChangedEventArgs("PageNumber"));
            }
        }

        [DataMember(Order = 2)]
        public List<DataContract.Order> Orders
        {
            get { return _orders; }
            set
            {
                // This is a reference test for List<T>. Replacing the list with an equal-content
                // copy raises Orders, while editing items in place raises nothing.
                if (Equals(_orders, value)) { return; }
                _orders = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Orders"));
            }
        }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChangedEventHandler propertyChangedEvent = PropertyChanged;
            if (propertyChangedEvent != null) { propertyChangedEvent(this, eventArgs); }
        }
    }
}
