/*
 * Holds the label, validity flag, two journal codes and integer identifier of a SoucheVente as a
 * data contract. PropertyChanged is raised through OnPropertyChanged when a setter stores a new
 * value. Its members and their serialized order match SoucheAchat, except that Id here is an int
 * rather than an Int16.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = "http://www.veldevo.example/WebServices100")]
    public class SoucheVente : INotifyPropertyChanged
    {
        #region Champs Privés

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _intitule;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _estValide;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _codeJournal;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _codeJournalSituation;
        /// <summary>
        /// Id is a 32-bit int, unlike the Int16 Id of SoucheAchat, so code copying a value from
        /// here into that class must narrow it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;

        #endregion

        #region Propriétés

        [DataMember(Order = 0)]
        public string Intitule
        {
            get { return _intitule; }
            set
            {
                // Null and empty differ under ordinal comparison: null to "" raises the event,
                // while null to null does not.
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
                if (string.Equals(_codeJournal, value, StringComparison.Ordinal))
                    return;
                _codeJournal = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(CodeJournal)));
            }
        }

        /// <summary>
        /// CodeJournalSituation is serialized fourth, after CodeJournal, and its setter follows the
        /// same ordinal compare-then-notify rule.
        /// </summary>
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
        public int Id
        {
            get { return _id; }
            set
            {
                // This is a plain integer equality check, so assigning 5 twice raises an event
                // only for the first assignment.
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
            // Reading the event into a local before testing it means an unsubscribe on another
            // thread cannot cause a null call between the test and the invoke.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, eventArgs);
            }
        }
    }
}
