/*
 * Three data contract values, JourNet 0, FinMoisCivil 1, FinMois 2; JourNet is the default when
 * unset.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum TypeConditionReglement
    {
        [EnumMember]
        JourNet,
        [EnumMember]
        FinMoisCivil,
        [EnumMember]
        FinMois,
    }
}
