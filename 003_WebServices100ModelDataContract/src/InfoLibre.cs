/*
 * Describes one named free-information value: its name, a TypeInfoLibre type, a size, whether it
 * is computed, and the value itself held as object. The constructors chain into the five-argument
 * one, which assigns through the properties. No handler can be attached yet, so construction
 * raises no events. Afterwards each setter returns early when the new value equals the stored one;
 * otherwise it stores the value and raises PropertyChanged with the property name.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using WebServices100.Model;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public sealed class InfoLibre : INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TypeInfoLibre _type;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _size;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _estCalculee;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object _value;


        public InfoLibre()
        { }

        /// <summary>
        /// Chains with a null Value, so the instance describes the field without holding a value.
        /// </summary>
        public InfoLibre(string name, TypeInfoLibre type, int size, bool estCalculee)
            :this(name, type, size, estCalculee, null)
        { }

        public InfoLibre(string name, TypeInfoLibre type, int size, bool estCalculee, object value)
        {
            Name = name;
            Type = type;
            Size = size;
            EstCalculee = estCalculee;
            Value = value;
        }
        
        /// <summary>
        /// Copies the five properties from infoLibre, passing Value as the same object reference. A
        /// null infoLibre fails with NullReferenceException before the body runs.
        /// </summary>
        public InfoLibre(InfoLibre infoLibre)
            : this(infoLibre.Name, infoLibre.Type, infoLibre.Size, infoLibre.EstCalculee, infoLibre.Value)
        { }

        [DataMember(Order = 0)]
        public string Name
        {
            get { return _name; }
            set
            {
                // The comparison is ordinal and case-sensitive: changing "Total" to "total" counts
                // as a change and raises Name.
                if (String.Equals(_name, value, StringComparison.Ordinal)) { return; }
                _name = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Name"));
            }
        }

        [DataMember(Order = 1)]
        public TypeInfoLibre Type
        {
            get { return _type; }
            set
            {
                if (_type == value) { return; }
                _type = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Type"));
            }
        }

        [DataMember(Order = 2)]
        public int Size
        {
            get { return _size; }
            set
            {
                if (_size == value) { return; }
                _size = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Size"));
            }
        }

        [DataMember(Order = 3)]
        public bool EstCalculee
        {
            get { return _estCalculee; }
            set
            {
                if (_estCalculee == value) { return; }
                _estCalculee = value;
                OnPropertyChanged(new PropertyChangedEventArgs("EstCalculee"));
            }
        }

        [DataMember(Order = 4)]
        public object Value
        {
            get { return _value; }
            set
            {
                // Static Equals calls the stored object's Equals, so boxed values compare by
                // content. Replacing a boxed 5 with another boxed 5 raises nothing, while two
                // distinct objects without an Equals override always raise.
                if (Equals(_value, value)) { return; }
                _value = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Value"));
            }
        }
        
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Private because the class is sealed. The local copy keeps a concurrent unsubscribe from
        /// nulling the handler between the test and the call.
        /// </summary>
        private void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChangedEventHandler propertyChangedEvent = PropertyChanged;
            if (propertyChangedEvent != null) { propertyChangedEvent(this, eventArgs); }
        }
    }
}
