/*
 * Carries a periodicity made of a short identifier and a label as a data contract. Both setters
 * raise PropertyChanged only when the value actually changes: Id by numeric comparison, Intitule
 * by ordinal, case-sensitive string comparison.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = "http://www.webservices.example/WebServices100")]
    public class Periodicite : INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string intitule;

        public Periodicite()
        {
        }

        /// <summary>
        /// Id is a short, so it cannot hold values above 32767. Assigning the current value, such
        /// as 0 on a fresh instance, raises no event.
        /// </summary>
        [DataMember(Order = 0)]
        public short Id { get => id; set { if (id != value) { id = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Id))); } } }
        [DataMember(Order = 1)]
        public string Intitule { get => intitule; set { if (!string.Equals(intitule, value, StringComparison.Ordinal)) { intitule = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Intitule))); } } }

        #region [INotifyPropertyChanged Members]

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }

        #endregion
    }
}
