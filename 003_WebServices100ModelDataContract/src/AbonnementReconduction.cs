/*
 * Data contract enum where NonDefini is -1, so Aucune is 0 and the default, Tacite is 1 and
 * AConfirmer 2.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum AbonnementReconduction
    {
        [EnumMember]
        NonDefini = -1,
        [EnumMember]
        Aucune,
        [EnumMember]
        Tacite,
        [EnumMember]
        AConfirmer
    }
}
