/*
 * Carries an optional three-state flag and a sequence of strings as a data contract with change
 * notification; each setter returns early on an equal value, and otherwise stores it and raises
 * PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = "http://www.veldevo.example/WebServices100")]
    public class ParametresEnumereGamme : INotifyPropertyChanged
    {
        private bool? _inclure;
        [DataMember(Order = 0)]
        public bool? Inclure
        {
            get { return _inclure; }
            set
            {
                // Nullable.Equals treats null and null as equal but null and false as different,
                // so moving from unset to false raises the event.
                if (Nullable.Equals(_inclure, value))
                    return;
                _inclure = value;
                OnPropertyChanged(Model.DataContract.PropertyChangedEventArgsCache.Inclure);
            }
        }

        private IEnumerable<string> _enumeres;
        [DataMember(Order = 1)]
        public IEnumerable<string> Enumeres
        {
            get { return _enumeres; }
            set
            {
                // object.Equals defers to the collection's own Equals, which for lists and arrays
                // compares references: assigning a new list with the same items raises the event,
                // while adding to the list already held raises nothing.
                if (object.Equals(_enumeres, value))
                    return;

                _enumeres = value;
                OnPropertyChanged(Model.DataContract.PropertyChangedEventArgsCache.Enumeres);
            }
        }

        [field: NonSerialized()]
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
