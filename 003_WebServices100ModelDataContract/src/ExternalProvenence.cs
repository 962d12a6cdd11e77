/*
 * Five data contract values, Aucune 0 through ImportAPI 4, sent by name; Aucune is the default
 * when unset.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum ExternalProvenence
    {
        [EnumMember]
        Aucune,
        [EnumMember]
        Banque,
        [EnumMember]
        Vente,
        [EnumMember]
        Achat,
        [EnumMember]
        ImportAPI
    }
}
