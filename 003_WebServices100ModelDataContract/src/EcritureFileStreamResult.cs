/*
 * Closes FileStreamsResult over EcritureAvecFileStream and EcrituresSansFileStream, giving the
 * exchanged result a non-generic type; it adds no members.
 */
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = "http://www.services-comptables.example/WebServices100")]
    public class EcritureFileStreamResult : FileStreamsResult<EcritureAvecFileStream, EcrituresSansFileStream>
    {

        public EcritureFileStreamResult()
        {
        }
    }
}
