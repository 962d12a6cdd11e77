/*
 * Numbering starts at 1, so the default value 0 matches neither Comptabilite nor
 * GestionCommerciale.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum TypeApplicationSage
    {
        [EnumMember]
        Comptabilite = 1,

        [EnumMember]
        GestionCommerciale = 2
    }
}
