/*
 * Pairs a DocumentFileStream payload with an integer IdEcriture. The stream is serialized first
 * (Order 0) and the id second, the reverse of DocumentAvecFileStream, where the stream comes last.
 * Setters notify only on a real change.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = "http://www.services-comptables.example/WebServices100")]
    public class EcritureAvecFileStream : INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocumentFileStream fileStreamData;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int idEcriture;

        [DataMember(Order = 0)]
        public DocumentFileStream FileStreamData
        {
            get 
            { 
                return this.fileStreamData; 
            }
            set
            {
                // Beyond the null checks, equality is whatever DocumentFileStream.Equals defines.
                if (!Object.Equals(this.fileStreamData, value))
                {
                    this.fileStreamData = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.FileStreamData);
                }
            }
        }

        [DataMember(Order = 1)]
        public int IdEcriture
        {
            get 
            { 
                return this.idEcriture; 
            }
            set
            {
                // A plain integer test; 0 is both the default and what an unset id serializes as.
                if (this.idEcriture != value)
                {
                    this.idEcriture = value;
                    this.RaisePropertyChanged(PropertyChangedEventArgsCache.IdEcriture);
                }
            }
        }

        /// <summary>
        /// Left empty; instances are filled through the property setters.
        /// </summary>
        public EcritureAvecFileStream()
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
