/*
 * Three data contract levels declared Mineur 0, Majeur 1, Critique 2, so numeric order follows
 * declaration order.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum Criticite
    {
        [EnumMember]
        Mineur,
        [EnumMember]
        Majeur,
        [EnumMember]
        Critique,
    }
}
