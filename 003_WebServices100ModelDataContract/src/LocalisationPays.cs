/*
 * Five data contract values; UnionEuropeenne, not France, is 0 and thus the default, with DROM 3
 * and COM 4.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum LocalisationPays
    {
        [EnumMember]
        UnionEuropeenne,
        [EnumMember]
        France,
        [EnumMember]
        HorsUnionEuropeenne,
        [EnumMember]
        DROM,
        [EnumMember]
        COM,
    }
}
