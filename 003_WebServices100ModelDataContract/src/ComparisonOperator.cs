/*
 * Ten data contract operators numbered 0 to 9 and serialized by name; Equals is 0 and so the
 * default, and the negated forms NotEqualTo, NotGreaterThan, NotLessThan and NotLike are distinct
 * members.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum ComparisonOperator
    {
        [EnumMember]
        Equals,
        [EnumMember]
        GreaterThan,
        [EnumMember]
        LessThan,
        [EnumMember]
        GreaterThanOrEqualTo,
        [EnumMember]
        LessThanOrEqualTo,
        [EnumMember]
        NotEqualTo,
        [EnumMember]
        NotGreaterThan,
        [EnumMember]
        NotLessThan,
        [EnumMember]
        Like,
        [EnumMember]
        NotLike,
    }
}
