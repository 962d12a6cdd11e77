/*
 * Describes a payment model record: an integer Id, a label, creator strings, and creation and
 * modification timestamps. Every property follows one pattern. The setter compares the incoming
 * value with the stored one and returns if they are equal; otherwise it stores the value and
 * raises PropertyChanged with the property's name through OnPropertyChanged. String members
 * compare ordinally and dates compare with DateTime.Equals. The DataMember orders 0 to 5 fix how
 * the six members are laid out when serialized.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using WebServices100.Model;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace= ServiceContractsInfos.NameSpace)]
    public class ModeleReglement : INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Intitule;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Createur;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _DateModification;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _DateCreation;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _UtilisateurCreateur;
        
        [DataMember(Order = 0)]
        public int Id
        {
            get { return _Id; }
            set
            {
                // An int field starts at 0, so setting Id to 0 on a fresh instance raises nothing.
                if ((_Id == value))
                {
                    return;
                }
                _Id = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Id"));
            }
        }

        [DataMember(Order = 1)]
        public string Intitule
        {
            get { return this._Intitule; }
            set
            {
                // Ordinal, case-sensitive comparison. Null and null count as equal, so clearing an
                // already null label raises nothing.
                if ((string.Equals(this._Intitule, value, StringComparison.Ordinal)))
                {
                    return;
                }
                this._Intitule = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Intitule"));
            }
        }

        [DataMember(Order = 2)]
        public string Createur
        {
            get { return this._Createur; }
            set
            {
                if ((string.Equals(this._Createur, value, StringComparison.Ordinal)))
                {
                    return;
                }
                this._Createur = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Createur"));
            }
        }

        [DataMember(Order = 3)]
        public DateTime DateModification
        {
            get { return this._DateModification; }
            set
            {
                // DateTime.Equals compares ticks only and ignores Kind. A Utc and a Local value
                // with the same ticks count as equal and raise nothing.
                if ((DateTime.Equals(this._DateModification, value)))
                {
                    return;
                }
                this._DateModification = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("DateModification"));
            }
        }

        [DataMember(Order = 4)]
        public DateTime DateCreation
        {
            get { return this._DateCreation; }
            set
            {
                // Uses the same tick comparison as DateModification. The field starts at
                // DateTime.MinValue, so assigning MinValue to a new instance raises nothing.
                if ((DateTime.Equals(this._DateCreation, value)))
                {
                    return;
                }
                this._DateCreation = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("DateCreation"));
            }
        }

        [DataMember(Order = 5)]
        public string UtilisateurCreateur
        {
            get { return this._UtilisateurCreateur; }
            set
            {
                if ((string.Equals(this._UtilisateurCreateur, value, StringComparison.Ordinal)))
                {
                    return;
                }
                this._UtilisateurCreateur = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("UtilisateurCreateur"));
            }
        }
        
        [field: NonSerialized()]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies the handler to a local, so an unsubscribe between the null test and the call
        /// cannot leave a null delegate to invoke. It is protected so derived classes can raise
        /// notifications for their own members.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChangedEventHandler propertyChangedEvent = this.PropertyChanged;
            if ((propertyChangedEvent != null))
            {
                propertyChangedEvent(this, eventArgs);
            }
        }
    }
}
