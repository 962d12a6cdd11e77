/*
 * Three data contract values, NonReferenceAnnuaire 0, PriveeAssujettieTVAFrance 1, Publique 2; the
 * first is the default.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum FactureElectroniqueTypeEntite
    {
        [EnumMember]
        NonReferenceAnnuaire,
        [EnumMember]
        PriveeAssujettieTVAFrance,
        [EnumMember]
        Publique
    }
}
