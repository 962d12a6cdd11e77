/*
 * Parameter object holding IdModeleReglement at order 0 and the MiseAJourHistorique flag at order
 * 1, both plain auto-properties without change notification.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;


namespace WebServices100.Model.DataContract
{
    public class ParametresUpdateAbonnement
    {
        [DataMember(Order=0)]
        public int IdModeleReglement
        {
            get;
            set;
        }
        
        [DataMember(Order=1)]
        public bool MiseAJourHistorique
        {
            get;
            set;
        }
    }
}
