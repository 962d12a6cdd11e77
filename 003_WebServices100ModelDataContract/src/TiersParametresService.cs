/*
 * Plain settings objects. ParametresTiers gathers the tiers type, numbering type, a length, a root
 * string and a nested ParametrageCompteGeneralTiers. That nested object holds an account and its
 * setting type. All members are auto-properties, so, unlike the other contracts here, setting them
 * raises no change events.
 */
using System.Runtime.Serialization;
using WebServices100.Model;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class ParametrageCompteGeneralTiers
    {
        [DataMember(Order = 0)]
        public string Compte { get; set; }

        [DataMember(Order = 1)]
        public TypeParametrageComptePrincipal TypeParametrage { get; set; }
    }
    
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class ParametresTiers
    {
        [DataMember(Order = 0)]
        public TypeTiers TypeTiers { get; set; }       

        [DataMember(Order = 1)]
        public TypeNumerotationTiers TypeNumerotationTiers { get; set; }

        [DataMember(Order = 2)]
        public int Longueur { get; set; }

        [DataMember(Order = 3)]
        public string Racine { get; set; }

        [DataMember(Order = 4)]
        public ParametrageCompteGeneralTiers ParametrageCompteGeneral { get; set; }
    }
}
