/*
 * Holds one comparison criterion as a field name, an operator and a value. Each setter returns
 * early when the new value equals the stored one; otherwise it stores the value and raises
 * PropertyChanged through the base Criteria, with fresh args that name the property by a literal
 * string.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    /// <summary>
    /// Compares a field with a value: FieldName, then Operator, then Value.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class CriteriaComparison : Criteria
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _fieldName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ComparisonOperator _operator;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object _value;

        [DataMember(Order = 0)]
        public string FieldName
        {
            get { return _fieldName; }
            set
            {
                // The ordinal comparison is case-sensitive, so changing "Date" to "date" stores
                // the new name and raises the event. Two nulls count as equal and raise nothing.
                if (String.Equals(_fieldName, value, StringComparison.Ordinal)) { return; }
                _fieldName = value;
                OnPropertyChanged(new PropertyChangedEventArgs("FieldName"));
            }
        }

        [DataMember(Order = 1)]
        public ComparisonOperator Operator
        {
            get { return _operator; }
            set
            {
                if (_operator == value) { return; }
                _operator = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Operator"));
            }
        }

        [DataMember(Order = 2)]
        public object Value
        {
            get { return _value; }
            set
            {
                // Object.Equals compares boxed values by content and type. Setting a boxed int 5
                // over a stored boxed int 5 returns early, while a boxed long 5 over a boxed int 5
                // counts as a change.
                if (Object.Equals(_value, value)) { return; }
                _value = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Value"));
            }
        }
    }
}
