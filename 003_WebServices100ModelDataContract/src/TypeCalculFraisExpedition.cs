/*
 * Three data contract values, Valeur 0, GrilleFixe 1, GrilleVariable 2, serialized by name with
 * Valeur the default.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum TypeCalculFraisExpedition
    {
        [EnumMember]
        Valeur,
        [EnumMember]
        GrilleFixe,
        [EnumMember]
        GrilleVariable
    }
}
