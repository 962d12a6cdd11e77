/*
 * Three data contract values, Montant 0, Pourcentage 1, Quantite 2, in the same order as
 * RemiseTypeLigne.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum AbonnementTypeRemise
    {
        [EnumMember]
        Montant,
        [EnumMember]
        Pourcentage,
        [EnumMember]
        Quantite
    }
}
