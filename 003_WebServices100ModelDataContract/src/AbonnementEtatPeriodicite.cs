/*
 * Four-state data contract enum numbered 0 to 3; inserting a member shifts later numbers but not
 * the serialized names.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum AbonnementEtatPeriodicite
    {
        [EnumMember]
        Generee,
        [EnumMember]
        NonGeneree,
        [EnumMember]
        Suspendue,
        [EnumMember]
        Renouvellement,
    }
}
