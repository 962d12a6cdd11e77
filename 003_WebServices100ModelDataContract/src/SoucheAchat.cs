/*
 * Holds the label, validity flag, two journal codes and 16-bit identifier of a SoucheAchat as a
 * data contract. PropertyChanged tells listeners when any setter stores a new value. Each setter
 * compares the value with its backing field and returns early on equality. Repeated assignments of
 * the same value therefore raise nothing, and only a real change reaches OnPropertyChanged.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = "http://www.veldevo.example/WebServices100")]
    public class SoucheAchat : INotifyPropertyChanged
    {
        #region Champs Privés

        /// <summary>
        /// Backing fields are hidden from the debugger's variable windows, so only the public
        /// properties show and no value appears twice.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _intitule;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _estValide;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _codeJournal;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _codeJournalSituation;
        /// <summary>
        /// Int16 limits Id to -32768 through 32767, so a caller holding an int must cast. An
        /// unchecked cast of 40000 wraps to -25536.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int16 _id;

        #endregion

        #region Propriétés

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

        /// <summary>
        /// Order 1 places EstValide after Intitule and before CodeJournal, CodeJournalSituation and
        /// Id in the serialized element sequence.
        /// </summary>
        [DataMember(Order = 1)]
        public bool EstValide
        {
            get { return _estValide; }
            set
            {
                if (_estValide == value)
                    return;
                _estValide = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(EstValide)));
            }
        }

        [DataMember(Order = 2)]
        public string CodeJournal
        {
            get { return _codeJournal; }
            set
            {
                // The comparison is ordinal and case-sensitive, so "AC" replacing "ac" counts as a
                // change and raises the event.
                if (string.Equals(_codeJournal, value, StringComparison.Ordinal))
                    return;
                _codeJournal = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(CodeJournal)));
            }
        }

        [DataMember(Order = 3)]
        public string CodeJournalSituation
        {
            get { return _codeJournalSituation; }
            set
            {
                if (string.Equals(_codeJournalSituation, value, StringComparison.Ordinal))
                    return;
                _codeJournalSituation = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(CodeJournalSituation)));
            }
        }

        [DataMember(Order = 4)]
        public Int16 Id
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
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, eventArgs);
            }
        }
    }
}
