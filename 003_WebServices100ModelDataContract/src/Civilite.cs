/*
 * Three-value data contract enum, M 0, Mme 1, Mlle 2, serialized by name.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum Civilite
    {
        [EnumMember]
        M,
        [EnumMember]
        Mme,
        [EnumMember]
        Mlle
    }
}
