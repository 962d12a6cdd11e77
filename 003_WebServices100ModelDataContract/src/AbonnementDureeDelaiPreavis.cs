/*
 * Four time units as a data contract enum, Jours 0 through Annee 3; the wire carries names, not
 * numbers.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum AbonnementDureeDelaiPreavis
    {
        [EnumMember]
        Jours,
        [EnumMember]
        Semaine,
        [EnumMember]
        Mois,
        [EnumMember]
        Annee
    }
}
