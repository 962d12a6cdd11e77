/*
 * Models a third-party statistic with its list of values, where each value is an
 * EnumereStatistiqueTiers with its own identifier and label. Both classes follow the same pattern:
 * a setter stores the value and raises PropertyChanged only when it differs from the current one.
 * The list itself does not notify, so adding or removing entries in Valeurs raises nothing. Only
 * replacing the whole list does.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = "http://www.webservices.example/WebServices100")]
    public class StatistiqueTiers : INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short indice;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string intitule;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<EnumereStatistiqueTiers> valeurs;

        public StatistiqueTiers()
        {
            // Assigning through the property gives a new instance an empty list rather than null.
            // No handler can be attached yet, so the event fires to nobody. Deserialized instances
            // skip this constructor and take Valeurs from the message instead.
            Valeurs = new List<EnumereStatistiqueTiers>();
        }

        [DataMember(Order = 0)]
        public short Indice { get => indice; set { if (indice != value) { indice = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Indice))); } } }
        [DataMember(Order = 1)]
        public string Intitule { get => intitule; set { if (!string.Equals(intitule, value, StringComparison.Ordinal)) { intitule = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Intitule))); } } }
        /// <summary>
        /// List&lt;T&gt; does not override Equals, so object.Equals here compares references.
        /// Assigning a new list with the same items still raises the event, while reassigning the
        /// same instance does not.
        /// </summary>
        [DataMember(Order = 2)]
        public List<EnumereStatistiqueTiers> Valeurs { get => valeurs; set { if (!object.Equals(valeurs, value)) { valeurs = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Valeurs))); } } }

        #region [INotifyPropertyChanged Members]

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }

        #endregion
    }

    [DataContract(Namespace = "http://www.webservices.example/WebServices100")]
    public class EnumereStatistiqueTiers : INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int identifiant;
        /// <summary>
        /// Each entry carries its own short IndiceStatistiqueTiers next to the owner's short
        /// Indice, and nothing in these classes ties the two together.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short indiceStatistiqueTiers;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string intitule;

        public EnumereStatistiqueTiers()
        {
        }

        [DataMember(Order = 0)]
        public int Identifiant { get => identifiant; set { if (identifiant != value) { identifiant = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Identifiant))); } } }
        [DataMember(Order = 1)]
        public short IndiceStatistiqueTiers { get => indiceStatistiqueTiers; set { if (indiceStatistiqueTiers != value) { indiceStatistiqueTiers = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(IndiceStatistiqueTiers))); } } }
        [DataMember(Order = 2)]
        public string Intitule { get => intitule; set { if (!string.Equals(intitule, value, StringComparison.Ordinal)) { intitule = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Intitule))); } } }

        #region [INotifyPropertyChanged Members]

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }

        #endregion
    }
}
