/*
 * Groups content-less items by Mois, Annee, CodeJournal and NumeroPiece, plus a list of
 * IdEcritures, serialized in that order. Every setter follows one rule: compare with the stored
 * value, and only on a difference store it and raise PropertyChanged with the matching cached
 * args. No setter validates its input, so any value passes straight through to serialization.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = "http://www.services-comptables.example/WebServices100")]
    public class EcrituresSansFileStream : INotifyPropertyChanged
    {
        /// <summary>
        /// Stored as a short with no range check, so 0 or 13 are accepted and serialized unchanged;
        /// the default is 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short mois;
        /// <summary>
        /// Not checked either; an unset year stays 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int annee;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string codeJournal;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string numeroPiece;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<int> idEcritures;

        [DataMember(Order = 0)]
        public short Mois
        {
            get 
            { 
                return this.mois; 
            }
            set
            {
                if (this.mois != value)
                {
                    this.mois = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.Mois);
                }
            }
        }

        [DataMember(Order = 1)]
        public int Annee
        {
            get 
            { 
                return this.annee; 
            }
            set
            {
                if (this.annee != value)
                {
                    this.annee = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.Annee);
                }
            }
        }

        [DataMember(Order = 2)]
        public string CodeJournal
        {
            get 
            { 
                return this.codeJournal; 
            }
            set
            {
                // The ordinal, case-sensitive comparison treats "ac" to "AC" as a change. Null to
                // null is not a change.
                if (!String.Equals(this.codeJournal, value, StringComparison.Ordinal))
                {
                    this.codeJournal = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.CodeJournal);
                }
            }
        }

        [DataMember(Order = 3)]
        public string NumeroPiece
        {
            get 
            { 
                return this.numeroPiece; 
            }
            set
            {
                // Same ordinal test as CodeJournal, so trailing spaces or a case difference count
                // as a new value.
                if (!String.Equals(this.numeroPiece, value, StringComparison.Ordinal))
                {
                    this.numeroPiece = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.NumeroPiece);
                }
            }
        }

        [DataMember(Order = 4)]
        public List<int> IdEcritures
        {
            get 
            { 
                return this.idEcritures; 
            }
            set
            {
                // This is a reference comparison, because List<int> keeps Object's Equals.
                // Assigning a fresh list {1, 2} over an existing {1, 2} raises the event, yet Add
                // or Remove on the held list notifies nobody.
                if (!Object.Equals(this.idEcritures, value))
                {
                    this.idEcritures = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.IdEcritures);
                }
            }
        }

        /// <summary>
        /// Empty, so IdEcritures starts null and both strings start null.
        /// </summary>
        public EcrituresSansFileStream()
        {
        }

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
