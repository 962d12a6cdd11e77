/*
 * Adds NumeroAbonnement to ConditionReglement as a serialized data member with Order 99.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
	public class AboReglement : ConditionReglement
	{
		[DataMember(Order = 99)]
		public int NumeroAbonnement { get; set; }
	}
}
