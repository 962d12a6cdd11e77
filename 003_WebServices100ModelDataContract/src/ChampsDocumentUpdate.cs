/*
 * Twelve data contract values, Statut 0 to Escompte 11; Entete1 to Entete4 hold consecutive
 * numbers 6 to 9, and appending new members at the end keeps every existing number unchanged.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum ChampsDocumentUpdate
    {
        [EnumMember]
        Statut,
        [EnumMember]
        DateLivraison,
        [EnumMember]
        Reference,
        [EnumMember]
        Affaire,
        [EnumMember]
        Representant,
        [EnumMember]
        Expedition,
        [EnumMember]
        Entete1,
        [EnumMember]
        Entete2,
        [EnumMember]
        Entete3,
        [EnumMember]
        Entete4,
        [EnumMember]
        Depot,
        [EnumMember]
        Escompte
    }
}
