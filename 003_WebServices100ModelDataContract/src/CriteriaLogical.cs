/*
 * Groups child criteria under one logical operator. The children are typed as Criteria, so a child
 * may itself be a CriteriaLogical, and criteria form a tree that is serialized recursively.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    /// <summary>
    /// Combines the criteria it holds with one logical operator.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class CriteriaLogical : Criteria
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private LogicalOperator _operator;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<Criteria> _criteria;

        [DataMember(Order = 0)]
        public LogicalOperator Operator
        {
            get { return _operator; }
            set
            {
                if (_operator == value) { return; }
                _operator = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Operator"));
            }
        }

        [DataMember(Order = 1)]
        public List<Criteria> Criteria
        {
            get { return _criteria; }
            set
            {
                // Only replacing the list is announced: Object.Equals on two lists compares
                // references, so editing the existing list in place raises no Criteria change.
                if (Object.Equals(_criteria, value)) { return; }
                _criteria = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Criteria"));
            }
        }
    }
}
