/*
 * Montant 0, Pourcentage 1, Quantite 2 use the same names and numbers as AbonnementTypeRemise, so
 * numeric casts map like to like.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum RemiseTypeLigne
    {
        [EnumMember]
        Montant,
        [EnumMember]
        Pourcentage,
        [EnumMember]
        Quantite
    }
}
