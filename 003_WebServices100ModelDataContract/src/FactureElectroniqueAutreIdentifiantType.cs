/*
 * Seven data contract values, Aucun 0 to Autre 6, with Aucun as the default; names such as RIDET
 * and TAHITI are serialized exactly as written, casing included.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum FactureElectroniqueAutreIdentifiantType
    {
        [EnumMember]
        Aucun,
        [EnumMember]
        UnionEuropeenneHorsFrance,
        [EnumMember]
        HorsUnionEuropeenne,
        [EnumMember]
        RIDET,
        [EnumMember]
        TAHITI,
        [EnumMember]
        Particulier,
        [EnumMember]
        Autre
    }
}
