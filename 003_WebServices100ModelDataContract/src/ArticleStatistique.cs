/*
 * Carries one article statistic as a data contract: a text label, an integer identifier and a text
 * value. It raises PropertyChanged whenever a setter stores a different value. Each property
 * compares the new value with its backing field, returns early if they are equal, stores the
 * value, then notifies through OnPropertyChanged.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = "http://www.veldevo.example/WebServices100")]
    public class ArticleStatistique : INotifyPropertyChanged
    {
        #region Champs Privés

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _intitule;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _idStatistique;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _valeur;

        #endregion

        #region Propriétés

        /// <summary>
        /// Order fixes each element's position in the serialized contract: Intitule first,
        /// IdStatistique second, Valeur third. Renumbering changes what clients read and send.
        /// </summary>
        [DataMember(Order = 0)]
        public string Intitule
        {
            get { return _intitule; }
            set
            {
                // Ordinal comparison is case-sensitive, so changing "a" to "A" raises the event,
                // while null to null does not.
                if (string.Equals(_intitule, value, StringComparison.Ordinal))
                    return;
                _intitule = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Intitule)));
            }
        }

        [DataMember(Order = 1)]
        public int IdStatistique
        {
            get { return _idStatistique; }
            set
            {
                if (_idStatistique == value)
                    return;
                _idStatistique = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(IdStatistique)));
            }
        }

        [DataMember(Order = 2)]
        public string Valeur
        {
            get { return _valeur; }
            set
            {
                if (string.Equals(_valeur, value, StringComparison.Ordinal))
                    return;
                _valeur = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Valeur)));
            }
        }

        #endregion


        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Copying the delegate to a local means a handler removed on another thread between
            // the null check and the call cannot leave a null reference to invoke.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, eventArgs);
            }
        }
    }
}
