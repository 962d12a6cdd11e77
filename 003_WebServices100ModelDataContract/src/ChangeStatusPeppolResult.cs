/*
 * Returns two collections, Succes as a string list and Errors as a string-to-string map; the
 * constructor creates neither, so both stay null until set or deserialized.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = "http://www.vendor.example/WebServices100")]
    public class ChangeStatusPeppolResult
    {
        public ChangeStatusPeppolResult() { }

        [DataMember(Order = 0)]
        public List<string> Succes { get; set; }
        [DataMember(Order = 1)]
        public Dictionary<string, string> Errors { get; set; }
    }
}
