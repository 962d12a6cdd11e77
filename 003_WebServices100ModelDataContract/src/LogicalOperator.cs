/*
 * Two data contract values, And 0 and Or 1; an unset operator reads as And.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum LogicalOperator
    {
        [EnumMember]
        And,
        [EnumMember]
        Or,
    }
}
