/*
 * Two data contract values, Asc 0 and Desc 1; an unset field means Asc.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum OrderType
    {
        [EnumMember]
        Asc,
        [EnumMember]
        Desc,
    }
}
