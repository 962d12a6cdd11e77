/*
 * Pairs a Gamme with a list of strings in one data contract, serialized with Gamme first and
 * Intitules second. Both setters store the new value and raise PropertyChanged only when
 * object.Equals reports a difference. Neither member is initialized, so both stay null until
 * assigned or deserialized.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace WebServices100.Model.DataContract
{
    [System.Runtime.Serialization.DataContract(Namespace = "http://www.veldevo.example/WebServices100")]
    public class GammeWithIntitules : INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Gamme _gamme;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<string> _intitules;

        /// <summary>
        /// Leaves both members null, so callers must assign a list to Intitules before adding to
        /// it.
        /// </summary>
        public GammeWithIntitules()
        {
        }

        [System.Runtime.Serialization.DataMember(Order = 0)]
        public Gamme Gamme
        {
            get { return _gamme; }

            set
            {
                // Static Equals uses Gamme's own Equals override if it has one, and reference
                // identity otherwise. Null against null counts as equal and raises nothing.
                if (!Equals(_gamme, value))
                {
                    _gamme = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.Gamme);
                }
            }
        }

        [System.Runtime.Serialization.DataMember(Order = 1)]
        public List<string> Intitules
        {
            get { return _intitules; }

            set
            {
                // List<string> does not override Equals, so this compares references. Assigning a
                // different list with the same contents still raises the event, while adding to or
                // removing from the stored list raises none.
                if (!Equals(_intitules, value))
                {
                    _intitules = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.Intitules);
                }
            }
        }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, eventArgs);
        }
    }
}
