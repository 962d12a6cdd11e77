/*
 * Holds seven independent boolean flags, one per weekday from Lundi to Dimanche, so any
 * combination of days can be ticked. Each property keeps its value in a debugger-hidden field. Its
 * setter returns early on an unchanged value; otherwise it stores the value and passes the
 * property name to OnPropertyChanged, which raises PropertyChanged. DataMember orders 0 to 6 fix
 * the serialized element sequence to the weekday order.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public partial class JoursCochable : INotifyPropertyChanged
    {
        /// <summary>
        /// Hidden from debugger variable views so only the public properties appear there; the same
        /// holds for the other six fields.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Lundi;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Mardi;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Mercredi;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Jeudi;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Vendredi;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Samedi;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Dimanche;

        [DataMember(Order = 0)]
        public bool Lundi
        {
            get { return _Lundi; }
            set
            {
                if (_Lundi == value) { return; }
                _Lundi = value;
                // The string passed to the event must match the property name exactly, or bindings
                // listening for Lundi will not refresh. Each of the seven setters follows the same
                // rule.
                OnPropertyChanged(new PropertyChangedEventArgs("Lundi"));
            }
        }

        [DataMember(Order = 1)]
        public bool Mardi
        {
            get { return _Mardi; }
            set
            {
                if (_Mardi == value) { return; }
                _Mardi = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Mardi"));
            }
        }

        [DataMember(Order = 2)]
        public bool Mercredi
        {
            get { return _Mercredi; }
            set
            {
                if (_Mercredi == value) { return; }
                _Mercredi = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Mercredi"));
            }
        }

        [DataMember(Order = 3)]
        public bool Jeudi
        {
            get { return _Jeudi; }
            set
            {
                if (_Jeudi == value) { return; }
                _Jeudi = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Jeudi"));
            }
        }

        [DataMember(Order = 4)]
        public bool Vendredi
        {
            get { return _Vendredi; }
            set
            {
                if (_Vendredi == value) { return; }
                _Vendredi = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Vendredi"));
            }
        }

        [DataMember(Order = 5)]
        public bool Samedi
        {
            get { return _Samedi; }
            set
            {
                if (_Samedi == value) { return; }
                _Samedi = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Samedi"));
            }
        }

        [DataMember(Order = 6)]
        public bool Dimanche
        {
            get { return _Dimanche; }
            set
            {
                // Setting Dimanche from false to true raises one event named Dimanche. Setting
                // true again returns here and raises nothing.
                if (_Dimanche == value) { return; }
                _Dimanche = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Dimanche"));
            }
        }
    }
}
