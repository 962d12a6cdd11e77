/*
 * Serves as the abstract parameter base and uses KnownType so AdditionalParams can be sent
 * wherever Params is declared.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [System.Runtime.Serialization.KnownType(typeof(AdditionalParams))]
    [DataContract(Namespace = "http://www.veldevo.example/WebServices100")]
    public abstract class Params
    { }
}
