/*
 * Two data contract values, Debit 0 and Credit 1; unset entries read as Debit.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum SensEcriture
    {
        [EnumMember]
        Debit,
        [EnumMember]
        Credit,
    }
}
