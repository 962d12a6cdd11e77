/*
 * Carries a set of options as a data contract of auto-implemented properties, five strings and one
 * bool, serialized in the Order shown; unlike the other contracts it raises no change
 * notification.
 */
namespace WebServices100.Model.DataContract
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://www.veldevo.lu/WebServices100")]
    public class ParametresLectureDocumentPeppol
    {
        [DataMember(Order = 0)]
        public string NomChampPeppolIDTiers
        {
            get;
            set;
        }

        [DataMember(Order = 1)]
        public string NomChampReferenceDocument
        {
            get;
            set;
        }

        [DataMember(Order = 2)]
        public string NomChampConditionPaiementDocument
        {
            get;
            set;
        }

        /// <summary>
        /// IsRequired is not set, so a message lacking this element leaves it false, and a missing
        /// string member leaves it null.
        /// </summary>
        [DataMember(Order = 3)]
        public bool InclureFichierFileStream
        {
            get;
            set;
        }
        [DataMember(Order = 4)]
        public string NomChampPeppolSchemeIdTiers
        {
            get;
            set;
        }
        [DataMember(Order = 5)]
        public string NomChampTxtInCbcNote
        {
            get;
            set;
        }

    }
}
