/*
 * Six units, Jours 0 to AnneeCivile 5, matching AbonnementTypePeriodicite in name and order, so
 * numeric casts between them map like to like.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum AbonnementTypeDuree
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
