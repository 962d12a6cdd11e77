/*
 * Pairs a StatutDocument with a 16-bit motif identifier as a data contract, and raises
 * PropertyChanged when either setter stores a different value.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = "http://www.veldevo.example/WebServices100")]
    public class StatutMotifDevis : INotifyPropertyChanged
    {
        #region Champs Privés

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private StatutDocument _statutDocument;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int16 _idMotifPerteDevis;

        #endregion

        #region Propriétés

        /// <summary>
        /// StatutDocument serializes first and IdMotifPerteDevis second; renumbering Order changes
        /// the element sequence.
        /// </summary>
        [DataMember(Order = 0)]
        public StatutDocument StatutDocument
        {
            get { return _statutDocument; }
            set
            {
                // Change detection uses StatutDocument's == operator, so any value that operator
                // treats as equal raises no event.
                if (_statutDocument == value)
                    return;
                _statutDocument = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(StatutDocument)));
            }
        }

        [DataMember(Order = 1)]
        public Int16 IdMotifPerteDevis
        {
            get { return _idMotifPerteDevis; }
            set
            {
                // Int16 allows -32768 to 32767, and the field starts at 0, so assigning 0 to a
                // fresh instance raises nothing.
                if (_idMotifPerteDevis == value)
                    return;
                _idMotifPerteDevis = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(IdMotifPerteDevis)));
            }
        }

        #endregion


        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, eventArgs);
            }
        }
    }
}
