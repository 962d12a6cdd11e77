using System.Runtime.Serialization;
using WebServices100.Model.Attributes;

namespace WebServices100.Model.DataContract
{
    /// <summary>
    ///     Données pour mettre à jour le mode de paiment
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/WebServices100")]
    public class DataMajModeReglement : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        ///     Représente les critères de recherche.
        /// </summary>
        [DataMember(Order = 0)]
        public Criteria Criteria { get; set; }

        /// <summary>
        ///     Représente le mode de règlement dans la base
        /// </summary>
        [DataMember(Order = 1)]
        public short IdReglement { get; set; }

        #region INotifyPropertyChanged
        /// <summary>
        /// Setters raise this through the Fody-woven OnPropertyChanged; renaming that method stops
        /// the notifications.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            // The local copy guards against the last subscriber detaching between the null check
            // and the invocation.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, eventArgs);
            }
        }
        #endregion
    }
}
