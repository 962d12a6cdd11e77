/*
 * Five data contract values, Aucun 0 to ValeurTotale 4; Aucun is also what an unset field holds by
 * default.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum AbonnementProrataLigne
    {
        [EnumMember]
        Aucun,
        [EnumMember]
        Quantite,
        [EnumMember]
        Valeur,
        [EnumMember]
        QuantiteTotale,
        [EnumMember]
        ValeurTotale,
    }
}
