/*
 * Closes FileStreamsResult over DocumentAvecFileStream and DocumentSansFileStream, giving the
 * result a non-generic contract name; it adds no members.
 */
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = "http://www.services-comptables.example/WebServices100")]
    public class DocumentFileStreamResult : FileStreamsResult<DocumentAvecFileStream, DocumentSansFileStream>
    {
        public DocumentFileStreamResult()
        {
        }
    }
}
