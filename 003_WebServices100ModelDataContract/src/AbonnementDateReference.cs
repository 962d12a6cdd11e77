/*
 * Two-value data contract enum serialized by member name; an unset field defaults to DateDebut,
 * value 0.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum AbonnementDateReference
    {
        [EnumMember]
        DateDebut,
        [EnumMember]
        DateFin
    }
}
