/*
 * Six data contract states numbered 0 to 5, with NonCedee as the default; renaming a member breaks
 * clients, since names travel on the wire.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum CessionCreanceEcriture
    {
        [EnumMember]
        NonCedee,
        [EnumMember]
        Emise,
        [EnumMember]
        Acceptee,
        [EnumMember]
        Refusee,
        [EnumMember]
        Comptabilisee,
        [EnumMember]
        Cession
    }
}
