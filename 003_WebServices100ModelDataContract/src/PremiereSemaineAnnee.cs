/*
 * Three data contract values numbered 0 to 2 in declaration order, with CommencePremierJanvier as
 * the default; they travel by name.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum PremiereSemaineAnnee
    {
        [EnumMember]
        CommencePremierJanvier,
        [EnumMember]
        PremiereSemaine4Jours,
        [EnumMember]
        PremiereSemaineEntiere
    }
}
