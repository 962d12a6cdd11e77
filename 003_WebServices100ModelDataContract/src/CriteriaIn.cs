/*
 * Holds a criterion that matches a field against a list of candidate values. Its setters notify
 * through the base Criteria only when the stored string or list reference actually changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    /// <summary>
    /// Holds when the field equals one of the values.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class CriteriaIn : Criteria
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _fieldName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<object> _values;

        [DataMember(Order = 0)]
        public string FieldName
        {
            get { return _fieldName; }
            set
            {
                if (String.Equals(_fieldName, value, StringComparison.Ordinal)) { return; }
                _fieldName = value;
                OnPropertyChanged(new PropertyChangedEventArgs("FieldName"));
            }
        }

        [DataMember(Order = 1)]
        public List<object> Values
        {
            get { return _values; }
            set
            {
                // For lists, Object.Equals compares references. Adding to or removing from the
                // current list raises nothing, while assigning a new list with identical contents
                // raises Values.
                if (Object.Equals(_values, value)) { return; }
                _values = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Values"));
            }
        }
    }
}
