/*
 * Carries one value entry, a 16-bit parent index and a label, as a data contract.
 * StatistiqueArticle holds these entries in its Valeurs list. Setters raise PropertyChanged only
 * when the stored value changes.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = "http://www.veldevo.example/WebServices100")]
    public class ValeurStatistiqueArticle : INotifyPropertyChanged
    {
        #region Champs Privés

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int16 _indexStatistiqueParent;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _intitule;

        #endregion

        #region Propriétés

        [DataMember(Order = 0)]
        public Int16 IndexStatistiqueParent
        {
            get { return _indexStatistiqueParent; }
            set
            {
                // The field starts at 0, so assigning 0 first raises nothing, while assigning 3
                // raises one event.
                if (_indexStatistiqueParent == value)
                    return;
                _indexStatistiqueParent = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(IndexStatistiqueParent)));
            }
        }

        [DataMember(Order = 1)]
        public string Intitule
        {
            get { return _intitule; }
            set
            {
                // Ordinal comparison is case-sensitive, so a casing-only change such as "x" to "X"
                // notifies.
                if (string.Equals(_intitule, value, StringComparison.Ordinal))
                    return;
                _intitule = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Intitule)));
            }
        }

        #endregion


        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // The local copy keeps the null check and the call on the same delegate, even if
            // handlers are removed concurrently.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, eventArgs);
            }
        }
    }
}
