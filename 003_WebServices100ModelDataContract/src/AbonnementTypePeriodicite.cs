/*
 * Same six members and numbers as AbonnementTypeDuree; reordering either enum alone breaks numeric
 * casts between them.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum AbonnementTypePeriodicite
    {
        [EnumMember]
        Jours,
        [EnumMember]
        Semaine,
        [EnumMember]
        Mois,
        [EnumMember]
        Annee,
        [EnumMember]
        MoisCivil,
        [EnumMember]
        AnneeCivile
    }
}
