/*
 * Three-value data contract enum serialized by name; PasDeRemise is 0 and therefore the default
 * for unset fields.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum AbonnementTypeRemiseExceptionnelle
    {
        [EnumMember]
        PasDeRemise,
        [EnumMember]
        Exceptionnelle,
        [EnumMember]
        Totale
    }
}
