/*
 * Holds a GammeArticle record as a data contract whose four members serialize in the fixed order
 * Id, Intitule, UtilisateurCreateur, DateCreation. Each setter compares the incoming value with
 * its backing field. Only on a difference does it store the value and raise PropertyChanged with
 * the matching PropertyChangedEventArgsCache entry, so bound listeners hear only of real changes.
 * No setter validates its input, so null strings and default dates are accepted as they are.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace WebServices100.Model.DataContract
{
    [System.Runtime.Serialization.DataContract(Namespace = "http://www.veldevo.example/WebServices100")]
    public class GammeArticle : INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _intitule;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _utilisateurCreateur;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _dateCreation;

        public GammeArticle()
        {
        }

        /// <summary>
        /// Takes the id as a short, which widens implicitly to the int Id. Assigning through the
        /// properties raises PropertyChanged, though no handler can be subscribed yet while the
        /// constructor runs.
        /// </summary>
        public GammeArticle(short id, string intitule)
        {
            Id = id;
            Intitule = intitule;
        }

        [System.Runtime.Serialization.DataMember(Order = 0)]
        public int Id
        {
            get { return _id; }

            set
            {
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.Id);
                }
            }
        }

        [System.Runtime.Serialization.DataMember(Order = 1)]
        public string Intitule
        {
            get { return _intitule; }

            set
            {
                // Ordinal comparison counts a change in letter case as a change. It also treats
                // null and "" as different, so setting "" over null stores it and raises the
                // event.
                if (!string.Equals(_intitule, value, StringComparison.Ordinal))
                {
                    _intitule = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.Intitule);
                }
            }
        }

        [System.Runtime.Serialization.DataMember(Order = 2)]
        public string UtilisateurCreateur
        {
            get { return _utilisateurCreateur; }

            set
            {
                if (!string.Equals(_utilisateurCreateur, value, StringComparison.Ordinal))
                {
                    _utilisateurCreateur = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.UtilisateurCreateur);
                }
            }
        }

        [System.Runtime.Serialization.DataMember(Order = 3)]
        public DateTime DateCreation
        {
            get { return _dateCreation; }

            set
            {
                // DateTime.Equals compares ticks only, so a value with the same ticks but a
                // different Kind counts as unchanged: it is neither stored nor announced.
                if (!DateTime.Equals(_dateCreation, value))
                {
                    _dateCreation = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.DateCreation);
                }
            }
        }


        /// <summary>
        /// The field: target puts NonSerialized on the event's delegate field, so formatters that
        /// honour it skip the subscribers. DataContractSerializer ignores the event in any case,
        /// since it carries no DataMember.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Copying the delegate to a local first means that if the last handler is removed on
            // another thread between the null check and the call, no NullReferenceException is
            // thrown.
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, eventArgs);
        }
    }
}
