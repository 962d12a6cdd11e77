/*
 * Three data contract values, Lancement 0, Maturite 1, Declin 2; unset fields default to
 * Lancement.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum Cycle
    {
        [EnumMember]
        Lancement,
        [EnumMember]
        Maturite,
        [EnumMember]
        Declin,
    }
}
