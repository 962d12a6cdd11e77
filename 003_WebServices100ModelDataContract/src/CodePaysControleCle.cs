/*
 * Five data contract values, Aucun 0 through Belgique 4; Aucun is the default when a field is not
 * set.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum CodePaysControleCle
    {
        [EnumMember]
        Aucun,
        [EnumMember]
        France,
        [EnumMember]
        Espagne,
        [EnumMember]
        Portugal,
        [EnumMember]
        Belgique,
    }
}
