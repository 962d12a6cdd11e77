/*
 * Holds the label, validity flag and integer identifier of a SoucheInterne as a data contract.
 * PropertyChanged is raised only when a setter actually changes a value. Unlike SoucheAchat and
 * SoucheVente it has no journal codes, and its Id is a full int.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = "http://www.veldevo.example/WebServices100")]
    public class SoucheInterne : INotifyPropertyChanged
    {
        #region Champs Privés

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _intitule;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _estValide;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;

        #endregion

        #region Propriétés

        /// <summary>
        /// The serialized order is Intitule (0), EstValide (1), Id (2), because the Order values
        /// decide the element sequence, not the declaration order.
        /// </summary>
        [DataMember(Order = 0)]
        public string Intitule
        {
            get { return _intitule; }
            set
            {
                if (string.Equals(_intitule, value, StringComparison.Ordinal))
                    return;
                _intitule = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Intitule)));
            }
        }

        [DataMember(Order = 1)]
        public bool EstValide
        {
            get { return _estValide; }
            set
            {
                // Booleans compare by value, so setting false on a fresh instance, whose field
                // already defaults to false, raises nothing.
                if (_estValide == value)
                    return;
                _estValide = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(EstValide)));
            }
        }

        [DataMember(Order = 2)]
        public int Id
        {
            get { return _id; }
            set
            {
                if (_id == value)
                    return;
                _id = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Id)));
            }
        }

        #endregion


        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // The local copy keeps the null check and the call on one delegate, even if the event
            // is emptied concurrently in between.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, eventArgs);
            }
        }
    }
}
