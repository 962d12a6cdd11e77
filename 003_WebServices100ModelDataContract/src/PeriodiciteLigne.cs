/*
 * Six data contract values, Toutes 0 to Mois 5; the numbering differs from
 * AbonnementTypePeriodicite, so Semaine is 4 here, not 1.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum PeriodiciteLigne
    {
        [EnumMember]
        Toutes,
        [EnumMember]
        Unique,
        [EnumMember]
        Date,
        [EnumMember]
        Jour,
        [EnumMember]
        Semaine,
        [EnumMember]
        Mois
    }
}
