/*
 * Parameter object with one auto-property flag, DeleteLignesQuantiteZero, at order 0; it defaults
 * to false.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;


namespace WebServices100.Model.DataContract
{
    public class ParametresUpdateLignesAbonnement
    {
        [DataMember(Order=0)]
        public bool DeleteLignesQuantiteZero
        {
            get;
            set;
        }
    }
}
