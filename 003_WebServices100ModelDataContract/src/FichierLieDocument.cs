/*
 * Carries eleven descriptive fields of one file record: NumeroDocument, TypeDocument, Intitule,
 * NomFichier, Id, Transmettre, TypeMime, Createur, DateModification, DateCreation and
 * UtilisateurCreateur. They are serialized with Order 0 to 10 in that sequence. Each setter stores
 * a value and raises PropertyChanged with a cached event-args instance only when the value differs
 * from the stored one. The record holds no file content itself.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = "http://www.services-comptables.example/WebServices100")]
    public class FichierLieDocument : INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string numeroDocument;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TypeDocument typeDocument;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string intitule;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string nomFichier;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;
        /// <summary>
        /// Nullable, so null and 0 are distinct states and serialize differently.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short? transmettre;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string typeMime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string createur;
        /// <summary>
        /// Defaults to DateTime.MinValue when never set, and is serialized as that value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime dateModification;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime dateCreation;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string utilisateurCreateur;

        [DataMember(Order = 0)]
        public string NumeroDocument
        {
            get 
            { 
                return this.numeroDocument; 
            }
            set
            {
                // The ordinal, case-sensitive test treats "d1" to "D1" as a change. Null over null
                // is not a change.
                if (!String.Equals(this.numeroDocument, value, StringComparison.Ordinal))
                {
                    this.numeroDocument = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.NumeroDocument);
                }
            }
        }

        [DataMember(Order = 1)]
        public TypeDocument TypeDocument
        {
            get 
            { 
                return this.typeDocument; 
            }
            set
            {
                if (this.typeDocument != value)
                {
                    this.typeDocument = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.TypeDocument);
                }
            }
        }

        [DataMember(Order = 2)]
        public string Intitule
        {
            get 
            { 
                return this.intitule; 
            }
            set
            {
                if (!String.Equals(this.intitule, value, StringComparison.Ordinal))
                {
                    this.intitule = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.Intitule);
                }
            }
        }

        [DataMember(Order = 3)]
        public string NomFichier
        {
            get 
            { 
                return this.nomFichier; 
            }
            set
            {
                if (!String.Equals(this.nomFichier, value, StringComparison.Ordinal))
                {
                    this.nomFichier = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.NomFichier);
                }
            }
        }

        [DataMember(Order = 4)]
        public int Id
        {
            get 
            { 
                return this.id; 
            }
            set
            {
                // A plain integer compare; 0 is also the value of a record whose Id was never set.
                if (this.id != value)
                {
                    this.id = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.Id);
                }
            }
        }

        [DataMember(Order = 5)]
        public short? Transmettre
        {
            get 
            { 
                return this.transmettre; 
            }
            set
            {
                // Object.Equals compares the boxed nullable values. Null to null is no change,
                // null to 0 is a change and raises the event, and 3 to 3 is no change.
                if (!Object.Equals(this.transmettre, value))
                {
                    this.transmettre = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.Transmettre);
                }
            }
        }

        [DataMember(Order = 6)]
        public string TypeMime
        {
            get 
            { 
                return this.typeMime; 
            }
            set
            {
                // Stored as given; no MIME format check is made.
                if (!String.Equals(this.typeMime, value, StringComparison.Ordinal))
                {
                    this.typeMime = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.TypeMime);
                }
            }
        }

        [DataMember(Order = 7)]
        public string Createur
        {
            get 
            { 
                return this.createur; 
            }
            set
            {
                if (!String.Equals(this.createur, value, StringComparison.Ordinal))
                {
                    this.createur = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.Createur);
                }
            }
        }

        [DataMember(Order = 8)]
        public DateTime DateModification
        {
            get 
            { 
                return this.dateModification; 
            }
            set
            {
                // DateTime.Equals compares ticks only and ignores Kind. Setting the same tick
                // count with DateTimeKind.Utc in place of Local is therefore no change, and the
                // stored Kind stays as it was.
                if (!DateTime.Equals(this.dateModification, value))
                {
                    this.dateModification = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.DateModification);
                }
            }
        }

        [DataMember(Order = 9)]
        public DateTime DateCreation
        {
            get 
            { 
                return this.dateCreation; 
            }
            set
            {
                // Uses the same ticks-only test as DateModification. Nothing here checks that
                // creation precedes modification.
                if (!DateTime.Equals(this.dateCreation, value))
                {
                    this.dateCreation = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.DateCreation);
                }
            }
        }

        [DataMember(Order = 10)]
        public string UtilisateurCreateur
        {
            get 
            { 
                return this.utilisateurCreateur; 
            }
            set
            {
                if (!String.Equals(this.utilisateurCreateur, value, StringComparison.Ordinal))
                {
                    this.utilisateurCreateur = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.UtilisateurCreateur);
                }
            }
        }

        /// <summary>
        /// Empty; deserialization fills the properties without running it, and manual creation
        /// relies on the setters.
        /// </summary>
        public FichierLieDocument()
        {
        }

        /// <summary>
        /// NonSerialized on the event's backing field keeps subscribers out of formatters that
        /// honour that attribute. DataContract serialization skips the field anyway because it has
        /// no DataMember.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // The local copy keeps a concurrent unsubscribe from leaving a null delegate between
            // the check and the call.
            var handler = this.PropertyChanged;
            if (handler != null)
                handler(this, eventArgs);
        }

    }
}
