/*
 * Data contract enum numbered Vente 0, Achat 1, Stock 2, with DocumentInterne set to 4, which
 * leaves 3 with no member.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum DomaineDocument
    {
        [EnumMember]
        Vente,
        [EnumMember]
        Achat,
        [EnumMember]
        Stock,
        [EnumMember]
        DocumentInterne = 4
    }
}
