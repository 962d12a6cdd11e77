/*
 * Two-value data contract enum, Modele 0 and Aucun 1, exchanged by member name.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum AbonnementSourceContact
    {
        [EnumMember]
        Modele,
        [EnumMember]
        Aucun,
    }
}
