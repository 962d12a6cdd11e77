/*
 * Describes one article statistic as a data contract: a 16-bit level, a label and a list of
 * ValeurStatistiqueArticle entries. Setters notify through PropertyChanged only on change. The
 * constructor starts every instance built in code with an empty list.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = "http://www.veldevo.example/WebServices100")]
    public class StatistiqueArticle : INotifyPropertyChanged
    {
        #region Champs Privés

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int16 _niveau;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _intitule;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<ValeurStatistiqueArticle> _valeurs;

        #endregion

        #region Propriétés

        [DataMember(Order = 0)]
        public Int16 Niveau
        {
            get { return _niveau; }
            set
            {
                if (_niveau == value)
                    return;
                _niveau = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Niveau)));
            }
        }

        [DataMember(Order = 1)]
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

        [DataMember(Order = 2)]
        public List<ValeurStatistiqueArticle> Valeurs
        {
            get { return _valeurs; }
            set
            {
                // object.Equals on a List compares references. Assigning the same list instance
                // raises nothing, and adding or removing items inside the list never raises
                // PropertyChanged for Valeurs.
                if (Equals(_valeurs, value))
                    return;
                _valeurs = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Valeurs)));
            }
        }

        #endregion


        /// <summary>
        /// DataContractSerializer creates instances without running this constructor. A
        /// deserialized object therefore holds whatever list the message carried, or null if
        /// Valeurs was absent.
        /// </summary>
        public StatistiqueArticle()
        {
            // Assigning through the property raises PropertyChanged, but no handler can be
            // attached yet during construction.
            Valeurs = new List<ValeurStatistiqueArticle>();
        }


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
