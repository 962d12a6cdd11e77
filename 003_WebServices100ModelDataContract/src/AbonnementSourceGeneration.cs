/*
 * Two-value data contract enum, Modele 0 and FicheClient 1; a field left unset defaults to Modele.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum AbonnementSourceGeneration
    {
        [EnumMember]
        Modele,
        [EnumMember]
        FicheClient,
    }
}
