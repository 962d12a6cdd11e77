/*
 * Five data contract values, CodeService 0 to Autre 4; GLN is 1 here but 0 in TypeCodeEDI, so
 * numeric casts between the two enums mismatch.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum TypeCodeRoutage
    {
        [EnumMember]
        CodeService,
        [EnumMember]
        GLN,
        [EnumMember]
        ODETTE,
        [EnumMember]
        SWIFT,
        [EnumMember]
        Autre,
    }
}
