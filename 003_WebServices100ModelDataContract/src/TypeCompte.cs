/*
 * Two data contract values, Detail 0 and Total 1; Detail is the default.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum TypeCompte
    {
        [EnumMember]
        Detail,
        [EnumMember]
        Total,
    }
}
