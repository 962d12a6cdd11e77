/*
 * Five data contract values, Saisie 0 to Archive 4; Accepte and Perdu are 2 and 3 here but 1 and 2
 * in StatutAffaire.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum StatutDocument
    {
        [EnumMember]
        Saisie,
        [EnumMember]
        Confirme,
        [EnumMember]
        Accepte,
        [EnumMember]
        Perdu,
        [EnumMember]
        Archive
    }
}
