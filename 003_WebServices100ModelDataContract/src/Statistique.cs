/*
 * Carries a Statistique record through the data-contract serializer: an Id, an Intitule, a
 * Createur, creation and modification dates, and a UtilisateurCreateur. They are written in the
 * order set by each DataMember. Each setter skips values equal to the current field; otherwise it
 * stores the value and raises PropertyChanged once with a PropertyChangedEventArgsCache entry. The
 * setters do not change the dates when other properties change, so callers must set
 * DateModification themselves.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    /// <summary>
    /// The contract namespace becomes part of the serialized element names. Peers must use the same
    /// namespace, or the data will not match this type.
    /// </summary>
    [DataContract(Namespace = "http://www.veldevo.lu/WebServices100")]
    public class Statistique : INotifyPropertyChanged
    {
        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="Statistique"/> .
        /// </summary>
        public Statistique()
        {
        }

        /// <summary>
        /// The debugger attribute hides the backing field from variable windows, so only the Id
        /// property appears there.
        /// </summary>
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
                if (string.Equals(_intitule, value))
                    return;
                _intitule = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.Intitule);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _createur;
        [DataMember(Order = 2)]
        public string Createur
        {
            get { return _createur; }
            set
            {
                if (string.Equals(_createur, value))
                    return;
                _createur = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.Createur);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime _dateModification;
        /// <summary>
        /// Order 3 and 4 place DateModification before DateCreation in the serialized output,
        /// whatever order the properties have in the source.
        /// </summary>
        [DataMember(Order = 3)]
        public DateTime DateModification
        {
            get { return _dateModification; }
            set
            {
                // DateTime.Equals compares ticks and ignores Kind. A value with the same ticks but
                // a different Kind, such as Utc instead of Local, raises no event and leaves the
                // old Kind stored.
                if (DateTime.Equals(_dateModification, value))
                    return;
                _dateModification = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.DateModification);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime _dateCreation;
        [DataMember(Order = 4)]
        public DateTime DateCreation
        {
            get { return _dateCreation; }
            set
            {
                if (DateTime.Equals(_dateCreation, value))
                    return;
                _dateCreation = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.DateCreation);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _utilisateurCreateur;
        [DataMember(Order = 5)]
        public string UtilisateurCreateur
        {
            get { return _utilisateurCreateur; }
            set
            {
                // As with the other string setters, null and an empty string count as different.
                // Clearing a value from null to an empty string raises the event.
                if (string.Equals(_utilisateurCreateur, value))
                    return;
                _utilisateurCreateur = value;
                OnPropertyChanged(PropertyChangedEventArgsCache.UtilisateurCreateur);
            }
        }

        /// <summary>
        /// The event's backing delegate is marked NonSerialized, so formatters that honor that
        /// attribute skip subscribers. It has no DataMember either, so the data-contract serializer
        /// never writes it.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The handler is read once into a local, so the null check and the call use the same
        /// delegate even if subscriptions change in between.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, eventArgs);
        }
    }
}
