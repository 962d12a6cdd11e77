/*
 * Taxe is a data contract describing one tax or fee. DataContractSerializer writes it under the
 * vendor namespace, with its sixteen members in their Order sequence. It raises change
 * notifications only through the protected OnPropertyChanged helper.
 */
using System;
using System.Runtime.Serialization;
using WebServices100.Model.Attributes;

namespace WebServices100.Model.DataContract
{
    /// <summary>
    /// A Tax or a Fee.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/WebServices100")]
    public class Taxe : System.ComponentModel.INotifyPropertyChanged
    {
        #region Properties

        /// <summary>
        /// The Order values 0 to 15 fix the element sequence on the wire, so renumbering or
        /// inserting members changes the contract clients expect.
        /// </summary>
        [DataMember(Order = 0)]
        public int Id { get; set; }

        [DataMember(Order = 1)]
        public string CodeTaxe { get; set; }

        [DataMember(Order = 2)]
        public string Intitule { get; set; }

        [DataMember(Order = 3)]
        public string CodeRegroupement { get; set; }

        [DataMember(Order = 4)]
        public TypeTauxTaxe TypeTaux { get; set; }

        [DataMember(Order = 5)]
        public TypeTaxe TypeTaxe { get; set; }

        [DataMember(Order = 6)]
        public decimal Taux { get; set; }

        [DataMember(Order = 7)]
        public string CompteGeneral { get; set; }

        [DataMember(Order = 8)]
        public SensTaxe SensTaxe { get; set; }

        [DataMember(Order = 9)]
        public TypeProvenanceTaxe ProvenanceTaxe { get; set; }

        [DataMember(Order = 10)]
        public bool EstNonPercue { get; set; }

        [DataMember(Order = 11)]
        public string Createur { get; set; }

        /// <summary>
        /// If this is never assigned it serializes as DateTime.MinValue, because a DateTime cannot
        /// be null.
        /// </summary>
        [DataMember(Order = 12)]
        public DateTime DateModification { get; set; }

        [DataMember(Order = 13)]
        public DateTime DateCreation { get; set; }

        [DataMember(Order = 14)]
        public string UtilisateurCreateur { get; set; }

        [DataMember(Order = 15)]
        public int MexNO { get; set; }

        #endregion

        #region INotifyPropertyChanged
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Being protected, it can be called by derived classes to raise notifications.
        /// </summary>
        protected void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            // Copying the delegate to a local first means that a handler removed on another thread
            // between the null check and the call cannot cause a NullReferenceException.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, eventArgs);
            }
        }
        #endregion
    }
}
