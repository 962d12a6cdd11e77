/*
 * Two-value data contract enum, Certain 0 and Incertain 1, exchanged by name.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum CotationDevise
    {
        [EnumMember]
        Certain,
        [EnumMember]
        Incertain
    }
}
