/*
 * Three data contract values, Client 0, Fournisseur 1, Interne 2, sent over the wire by name.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum AbonnementTypeTiers
    {
        [EnumMember]
        Client,
        [EnumMember]
        Fournisseur,
        [EnumMember]
        Interne
    }
}
