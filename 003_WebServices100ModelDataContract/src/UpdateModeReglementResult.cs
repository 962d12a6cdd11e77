using System.Collections.Generic;
using System.Runtime.Serialization;
using WebServices100.Model.Attributes;

namespace WebServices100.Model.DataContract
{
    /// <summary>
    /// Result for mise à jour of the mode de règlement.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/WebServices100")]
    public class UpdateModeReglementResult : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// IsSuccess and the counts are set by the service; this class only carries them.
        /// </summary>
        [DataMember(Order = 0)]
        public bool IsSuccess { get; set; }

        /// <summary>
        /// Nombre d'enregistrements dans ECRITURE qui ont été modifiés
        /// </summary>
        [DataMember(Order = 1)]
        public int NbEcrituresProcessed { get; set; }

        /// <summary>
        /// ID de l'écriture qui a été modifiée dans la table ECRITURE
        /// </summary>
        [DataMember(Order = 2)]
        public List<int> IdEcrituresUpdated { get; set; }

        /// <summary>
        /// The lists are not initialized here, so any of them can arrive null when absent from the
        /// message; check before iterating.
        /// </summary>
        [DataMember(Order = 3)]
        public List<int> IdEcrituresIgnored { get; set; }

        [DataMember(Order = 4)]
        public List<string> Messages { get; set; }

        #region INotifyPropertyChanged
        /// <summary>
        /// Fody weaves setter notifications through OnPropertyChanged, so keep its signature.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            // Copying the handler avoids a race with a subscriber detaching.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, eventArgs);
            }
        }
        #endregion
    }
}
