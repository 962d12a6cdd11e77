/*
 * Three-member data contract enum serialized by name, so renaming a member breaks clients; its
 * default value is DateDocument.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum AbonnementCalculEcheance
    {
        [EnumMember]
        DateDocument,
        [EnumMember]
        DebutPeriodicite,
        [EnumMember]
        FinPeriodicite
    }
}
