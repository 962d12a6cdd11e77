/*
 * Three data contract values, GLN 0, DUNS 1, Autre 2; GLN is the default.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum TypeCodeEDI
    {
        [EnumMember]
        GLN,
        [EnumMember]
        DUNS,
        [EnumMember]
        Autre
    }
}
