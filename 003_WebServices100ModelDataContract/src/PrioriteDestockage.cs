/*
 * Three data contract values, EmplacementNonPrincipal 0, EmplacementPrincipal 1, ZoneEmplacement
 * 2; the non-principal option is the default.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum PrioriteDestockage
    {
        [EnumMember]
        EmplacementNonPrincipal,
        [EnumMember]
        EmplacementPrincipal,
        [EnumMember]
        ZoneEmplacement
    }
}
