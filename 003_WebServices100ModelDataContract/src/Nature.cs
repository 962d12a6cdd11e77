/*
 * Five data contract values, Composant 0 to NonGere 4; because NonGere is last, an unset field
 * holds Composant, not NonGere.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum Nature
    {
        [EnumMember]
        Composant,
        [EnumMember]
        PieceDetachee,
        [EnumMember]
        ProduitFini,
        [EnumMember]
        ProduitSemiFini,
        [EnumMember]
        NonGere
    }
}
