using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    /// <summary>
    /// Normale is 0 and is the default; Rectificatif is last with value 4.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum ProvenanceDocument
    {
        /// <summary>
        /// Normale
        /// </summary>
        [EnumMember]
        Normale,
        /// <summary>
        /// Facture de retour
        /// </summary>
        [EnumMember]
        FactureDeRetour,
        /// <summary>
        /// Facture d'avoir
        /// </summary>
        [EnumMember]
        FactureAvoir,
        /// <summary>
        /// Ticket
        /// </summary>
        [EnumMember]
        Ticket,
        /// <summary>
        /// Facture rectificative
        /// </summary>
        [EnumMember]
        Rectificatif
    }
}
