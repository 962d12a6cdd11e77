/*
 * Two data contract values, Forfaitaire 0 and Avancement 1, with Forfaitaire the default.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum ModeFacturationAffaire
    {
        [EnumMember]
        Forfaitaire,
        [EnumMember]
        Avancement,
    }
}
