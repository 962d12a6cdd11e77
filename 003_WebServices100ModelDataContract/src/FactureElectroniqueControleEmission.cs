/*
 * Five data contract values numbered 0 to 4, with Aucun as the default; the long names of values 3
 * and 4 are serialized in full, so renaming either changes the contract.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum FactureElectroniqueControleEmission
    {
        [EnumMember]
        Aucun,
        [EnumMember]
        CodeServiceObligatoire,
        [EnumMember]
        ReferenceEngagementObligatoire,
        [EnumMember]
        CodeServiceEtReferenceEngagementObligatoires,
        [EnumMember]
        CodeServiceOuReferenceEngagementObligatoire
    }
}
