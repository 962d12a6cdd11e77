/*
 * Six data contract values, Proposition 0, Accepte 1, Perdu 2, EnCours 3, EnAttente 4, Termine 5;
 * Proposition is the default when unset.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum StatutAffaire
    {
        [EnumMember]
        Proposition,
        [EnumMember]
        Accepte,
        [EnumMember]
        Perdu,
        [EnumMember]
        EnCours,
        [EnumMember]
        EnAttente,
        [EnumMember]
        Termine,
    }
}
