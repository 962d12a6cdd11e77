/*
 * Two data contract values, Deductible 0 and Collecte 1, with Deductible the default.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum SensTaxe
    {
        [EnumMember]
        Deductible,
        [EnumMember]
        Collecte,
    }
}
