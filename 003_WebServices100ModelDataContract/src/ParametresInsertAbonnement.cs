/*
 * Parameter object carrying IdModeleReglement as data member 0 through a plain auto-property.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;


namespace WebServices100.Model.DataContract
{
    public class ParametresInsertAbonnement
    {
        [DataMember(Order=0)]
        public int IdModeleReglement
        {
            get;
            set;
        }
    }
}
