/*
 * Carries a ServiceContact record with an Id, an Intitule and an Abrege through the data-contract
 * serializer, in the order given by each DataMember. Each setter stores a value and raises
 * PropertyChanged only when the value differs from the current backing field. OnPropertyChanged is
 * the only place that invokes handlers, and each setter passes it a PropertyChangedEventArgsCache
 * entry.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = "http://www.veldevo.lu/WebServices100")]
    public class ServiceContact : INotifyPropertyChanged
    {
        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="ServiceContact"/> .
        /// </summary>
        public ServiceContact()
        {
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private short _id;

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
                // The equality test is ordinal and case-sensitive. Changing "abc" to "ABC" counts
                // as a change, while assigning null over null does nothing.
                if (string.Equals(_intitule, value))
                    return;
                _intitule = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.Intitule);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _abrege;

        [DataMember(Order = 2)]
        public string Abrege
        {
            get { return _abrege; }
            set
            {
                if (string.Equals(_abrege, value))
                    return;
                _abrege = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.Abrege);
            }
        }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The method is protected, so derived types can raise notifications with their own event
        /// args. It reads the event into a local first, so handlers removed concurrently cannot
        /// cause a null call.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, eventArgs);
        }
    }
}
