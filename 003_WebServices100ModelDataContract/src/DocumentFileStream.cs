/*
 * Carries a named file with its MIME type and raw bytes as three ordered data members. Each setter
 * raises PropertyChanged only on a real change, using args taken from
 * PropertyChangedEventArgsCache. The setter stores the caller's byte array itself, so later writes
 * to that array show through Donnees.
 */
namespace WebServices100.Model.DataContract
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// A document's file: its name, MIME type and content bytes.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class DocumentFileStream
        : INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _nomFichier;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _typeMime;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte[] _donnees;


        [DataMember(Order = 0)]
        public string NomFichier
        {
            get { return this._nomFichier; }
            set
            {
                if (!string.Equals(this._nomFichier, value, StringComparison.Ordinal))
                {
                    this._nomFichier = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.NomFichier);
                }
            }
        }

        [DataMember(Order = 1)]
        public string TypeMime
        {
            get { return this._typeMime; }
            set
            {
                if (!string.Equals(this._typeMime, value, StringComparison.Ordinal))
                {
                    this._typeMime = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.TypeMime);
                }
            }
        }

        [DataMember(Order = 2)]
        public byte[] Donnees
        {
            get { return this._donnees; }
            set
            {
                // For arrays, Object.Equals is reference equality. Assigning a new array holding
                // the same bytes raises Donnees, and writing into the current array raises
                // nothing.
                if (!object.Equals(this._donnees, value))
                {
                    this._donnees = value;
                    this.OnPropertyChanged(PropertyChangedEventArgsCache.Donnees);
                }
            }
        }

        /// <summary>
        /// The field: target puts NonSerialized on the delegate field behind the event, so
        /// subscribers aren't carried along by serializers that honor that attribute.
        /// DataContractSerializer skips the field anyway, since it isn't a DataMember.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs) => PropertyChanged?.Invoke(this, eventArgs);
    }
}
