/*
 * Two data contract values, Standard 0 and Gamme 1; Standard is the default.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum TypeArticle
    {
        [EnumMember]
        Standard,
        [EnumMember]
        Gamme
    }
}
