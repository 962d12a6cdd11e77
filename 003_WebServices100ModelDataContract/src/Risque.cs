/*
 * Carries a Risque record through the data-contract serializer as Id, Intitule, Min, Max and
 * Action, written in the order set by each DataMember. Each setter compares the incoming value
 * with its backing field and returns early when they are equal. Otherwise it stores the value and
 * raises PropertyChanged once. The setters never compare Min with Max, so either one can be
 * assigned first.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = "http://www.veldevo.lu/WebServices100")]
    public class Risque : INotifyPropertyChanged
    {
        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="Risque"/> .
        /// </summary>
        public Risque()
        {
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private short _id;

        /// <summary>
        /// The Order values fix the element sequence in the serialized form, so renumbering them
        /// changes what clients exchange. Id is a short, limited to -32768 through 32767.
        /// </summary>
        [DataMember(Order = 0)]
        public short Id
        {
            get { return _id; }
            set
            {
                if (_id == value)
                    return;
                _id = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.Id);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _intitule;

        [DataMember(Order = 1)]
        public string Intitule
        {
            get { return _intitule; }
            set
            {
                // The static string.Equals is an ordinal, null-safe check. Two nulls count as
                // equal, but going from null to an empty string counts as a change and raises the
                // event.
                if (string.Equals(_intitule, value))
                    return;
                _intitule = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.Intitule);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _min;

        [DataMember(Order = 2)]
        public decimal Min
        {
            get { return _min; }
            set
            {
                // decimal.Equals compares numeric value and ignores scale. Setting Min from 1.0 to
                // 1.00 raises no event, and the stored value keeps its scale of 1.0.
                if (decimal.Equals(_min, value))
                    return;
                _min = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.Min);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _max;

        [DataMember(Order = 3)]
        public decimal Max
        {
            get { return _max; }
            set
            {
                if (decimal.Equals(_max, value))
                    return;
                _max = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.Max);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ActionRisque _action;

        [DataMember(Order = 4)]
        public ActionRisque Action
        {
            get { return _action; }
            set
            {
                if (_action == value)
                    return;
                _action = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.Action);
            }
        }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, eventArgs);
        }
    }
}
