/*
 * Three data contract values, Automatique 0, SelonCodeRisque 1, CompteBloque 2; unset fields
 * default to Automatique.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum ModeControleEnCours
    {
        [EnumMember]
        Automatique,
        [EnumMember]
        SelonCodeRisque,
        [EnumMember]
        CompteBloque,
    }
}
