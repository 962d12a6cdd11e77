/*
 * Three data contract values where LesDeux is 0, so an unset field means LesDeux, not Ventes.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum DomaineAffaire
    {
        [EnumMember]
        LesDeux,
        [EnumMember]
        Ventes,
        [EnumMember]
        Achats,
    }
}
