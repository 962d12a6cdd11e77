/*
 * Exposes one boolean flag as a concrete subtype of the abstract Params contract, which declares
 * it as a known type so it can be sent where Params is expected.
 */
namespace WebServices100.Model.DataContract
{
    [System.Runtime.Serialization.DataContract(Namespace = "http://www.veldevo.example/WebServices100")]
    public class AdditionalParams : Params
    { 
        [System.Runtime.Serialization.DataMember(Order = 90)]
        public bool CalculAutoPrixUnitaire { get; set; }
    }
}
