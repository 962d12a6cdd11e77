/*
 * Four data contract values, Proposition 0 through Modele 3, serialized by name; an unset field
 * reads as Proposition.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum AbonnementType
    {
        [EnumMember]
        Proposition,
        [EnumMember]
        Abonnement,
        [EnumMember]
        Resiliation,
        [EnumMember]
        Modele,
    }
}
