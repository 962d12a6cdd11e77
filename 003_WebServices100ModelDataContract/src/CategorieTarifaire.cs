/*
 * Represents a price category exchanged through the data contract as a short Id, a label and a
 * flag saying whether prices include tax, serialized in Order 0 to 2. Setters store a value only
 * when it differs from the old one, then notify listeners by property name through
 * RaisePropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = "http://www.vendor.example/WebServices100")]
    public class CategorieTarifaire : INotifyPropertyChanged
    {
        #region Constructor
        /// <summary>
        /// Fields keep their defaults: Id 0, Intitule null and EstPrixTTC false.
        /// </summary>
        public CategorieTarifaire() {}

        #endregion

        #region Properties
        // Id > Identifiant 
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _Id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Intitule;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _EstPrixTTC;

        // Id > Identifiant catégorie tarifaire 
        [DataMember(Order = 0)]
        public short Id
        {
            get { return this._Id; }
            set
            {
                // Id ranges from -32768 to 32767 as a short; writing the current value again is a
                // no-op that raises no event.
                if (this._Id != value)
                {
                    this._Id = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs("Id"));
                }
            }
        }

        // Intitule > Intitulé de la catégorie tarifaire 

        [DataMember(Order = 1)]
        public string Intitule
        {
            get { return this._Intitule; }
            set
            {
                // Ordinal, case-sensitive comparison: replacing "Gros" with "gros" notifies, while
                // assigning null over null does not.
                if (!String.Equals(this._Intitule, value))
                {
                    this._Intitule = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs("Intitule"));
                }
            }
        }

        // EstPrixTTC > Les prix sont exprimés TTC 
        [DataMember(Order = 2)]
        public bool EstPrixTTC
        {
            get { return this._EstPrixTTC; }
            set
            {
                // Repeating the same boolean leaves the field untouched and stays silent.
                if (this._EstPrixTTC != value)
                {
                    this._EstPrixTTC = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs("EstPrixTTC"));
                }
            }
        }
        #endregion 

        #region Events and event publishers
        /// <summary>
        /// NonSerialized on the event's delegate field stops runtime serialization from carrying
        /// subscribers along with the data.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, eventArgs);
           }
        } 
        #endregion
    }
}
