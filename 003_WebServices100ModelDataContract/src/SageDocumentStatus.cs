/*
 * Five data contract values, None 0 through ToIgnore 4, serialized by name; None is what an unset
 * status holds.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum SageDocumentStatus
    {
        [EnumMember]
        None,

        [EnumMember]
        Sended,

        [EnumMember]
        SendedWarning,

        [EnumMember]
        Rejected,

        [EnumMember]
        ToIgnore,
    }
}
