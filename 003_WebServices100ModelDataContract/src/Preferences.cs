/*
 * Holds one UnitePoids value as a data contract and raises PropertyChanged when its setter stores
 * a different value. Setting the same value again is ignored. A real change hands a
 * PropertyChangedEventArgsCache entry to OnPropertyChanged, which calls whatever handlers are
 * subscribed at that moment.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = "http://www.veldevo.lu/WebServices100")]
    public class Preferences : INotifyPropertyChanged
    {
        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="Preferences"/> .
        /// </summary>
        public Preferences()
        {
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private UnitePoids _unitePoids;

        [DataMember(Order = 0)]
        public UnitePoids UnitePoids
        {
            get { return _unitePoids; }
            set
            {
                if (_unitePoids == value)
                    return;
                _unitePoids = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.UnitePoids);
            }
        }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // The delegate is copied to a local before the null check. If the last handler is
            // removed on another thread between the check and the call, this avoids a
            // NullReferenceException.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, eventArgs);
        }
    }
}
