/*
 * Represents one sort key: the name of a field to order by and an OrderType value, each raising
 * PropertyChanged through OnPropertyChanged when set to a different value. Lists of these keys are
 * carried by Pagination and GetFilesStreamsRequest.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public sealed class Order : INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _fieldName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private OrderType _orderType;

        /// <summary>
        /// Leaves FieldName null and OrderType at its default until the properties are set.
        /// </summary>
        public Order()
        { }

        public Order(string fieldName, OrderType type)
        {
            FieldName = fieldName;
            OrderType = type;
        }
        
        [DataMember(Order = 0)]
        public string FieldName
        {
            get { return _fieldName; }
            set
            {
                // Ordinal match: "Nom" and "nom" differ, so switching case raises FieldName.
                if (String.Equals(_fieldName, value, StringComparison.Ordinal)) { return; }
                _fieldName = value;
                OnPropertyChanged(new PropertyChangedEventArgs("FieldName"));
            }
        }

        [DataMember(Order = 1)]
        public OrderType OrderType
        {
            get { return _orderType; }
            set
            {
                if (_orderType == value) { return; }
                _orderType = value;
                OnPropertyChanged(new PropertyChangedEventArgs("OrderType"));
            }
        }
        
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Private since the class is sealed; the local copy guards against a concurrent
        /// unsubscribe.
        /// </summary>
        private void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChangedEventHandler propertyChangedEvent = PropertyChanged;
            if (propertyChangedEvent != null) { propertyChangedEvent(this, eventArgs); }
        }
    }
}
