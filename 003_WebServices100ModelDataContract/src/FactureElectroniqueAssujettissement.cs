/*
 * Two-value data contract enum, Assujetti 0 and ParticulierOuNonAssujettiTVA 1; Assujetti is the
 * default.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum FactureElectroniqueAssujettissement
    {
        [EnumMember]
        Assujetti,
        [EnumMember]
        ParticulierOuNonAssujettiTVA
    }
}
