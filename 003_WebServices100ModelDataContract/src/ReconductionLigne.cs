/*
 * NonDefini is -1, so Non is 0 and the default, and Oui is 1.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum ReconductionLigne
    {
        [EnumMember]
        NonDefini = -1,
        [EnumMember]
        Non,
        [EnumMember]
        Oui
    }
}
