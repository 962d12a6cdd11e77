/*
 * Three data contract values, Lundi 0, Samedi 1, Dimanche 2; a cast to System.DayOfWeek does not
 * give the day of the same name.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum PremierJourSemaine
    {
        [EnumMember]
        Lundi,
        [EnumMember]
        Samedi,
        [EnumMember]
        Dimanche
    }
}
