/*
 * Carries the arguments of a paged, sorted request for file streams: a Criteria filter, a page
 * number and size, a list of Order sort keys, and the flag
 * InclureElementsSansFileStreamInResponse. Each value lives in a debugger-hidden field behind a
 * property. The property's setter stores the value and calls OnPropertyChanged only when it
 * differs from the stored one, so listeners see each real change once. The DataMember Order
 * numbers fix the element sequence of the serialized contract.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class GetFilesStreamsRequest : INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Criteria _criteria;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _pageNumber;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _rowsPerPage;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<Order> _orders;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _InclureElementsSansFileStreamInResponse;
        
        [DataMember(Order = 0)]
        public Criteria Criteria
        {
            get { return _criteria; }
            set
            {
                // Equals(object, object) defers to Criteria's own Equals. If Criteria does not
                // override it, this compares references, so assigning the same instance again
                // raises nothing.
                if (Equals(_criteria, value)) { return; }
                _criteria = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Criteria"));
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
        public int RowsPerPage
        {
            get { return _rowsPerPage; }
            set
            {
                if (_rowsPerPage == value) { return; }
                _rowsPerPage = value;
                OnPropertyChanged(new PropertyChangedEventArgs("RowsPerPage"));
            }
        }
        
        [DataMember(Order = 3)]
        public List<Order> Orders
        {
            get { return _orders; }
            set
            {
                // List<T> does not override Equals, so this test compares references. A new list
                // with identical entries still raises Orders, while adding items to the current
                // list raises nothing.
                if (Equals(_orders, value)) { return; }
                _orders = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Orders"));
            }
        }
        
        [DataMember(Order = 4)]
        public bool InclureElementsSansFileStreamInResponse
        {
            get { return _InclureElementsSansFileStreamInResponse; }
            set
            {
                if (_InclureElementsSansFileStreamInResponse == value) { return; }
                _InclureElementsSansFileStreamInResponse = value;
                OnPropertyChanged(new PropertyChangedEventArgs("InclureElementsSansFileStreamInResponse"));
            }
        }
        
        /// <summary>
        /// The field target applies NonSerialized to the compiler-made delegate field, so
        /// formatters that honour it skip the subscribers.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies the handler to a local first, so an unsubscribe between the null test and the
        /// call cannot leave a null delegate to invoke.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChangedEventHandler propertyChangedEvent = PropertyChanged;
            if (propertyChangedEvent != null) { propertyChangedEvent(this, eventArgs); }
        }
    }
}
