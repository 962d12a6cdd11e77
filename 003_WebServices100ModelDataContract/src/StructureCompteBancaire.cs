/*
 * Four data contract values, Locale 0, Autre 1, BBAN 2, IBAN 3, with Locale the default.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum StructureCompteBancaire
    {
        [EnumMember]
        Locale,
        [EnumMember]
        Autre,
        [EnumMember]
        BBAN,
        [EnumMember]
        IBAN
    }
}
