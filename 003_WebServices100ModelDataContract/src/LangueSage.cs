/*
 * Three data contract values, Aucune 0, Langue1 1, Langue2 2, so each LangueN is numbered N.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum LangueSage
    {
        [EnumMember]
        Aucune,
        [EnumMember]
        Langue1,
        [EnumMember]
        Langue2
    }
}
