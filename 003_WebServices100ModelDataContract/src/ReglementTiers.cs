/*
 * Adds a tiers number to ConditionReglement, serialized at member position 15.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    public class ReglementTiers : ConditionReglement
    {
        [DataMember(Order = 15)]
        public string NumeroTiers { get; set; }
    }
}
