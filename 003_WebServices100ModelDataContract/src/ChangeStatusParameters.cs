/*
 * Asks for one status to be applied to every invoice number in a list, together with a FieldStatus
 * string, serialized in Order 0 to 2.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = "http://www.vendor.example/WebServices100")]
    public class ChangeStatusParameters
    {
        /// <summary>
        /// The list reference is stored as given, so later edits by the caller show up in the
        /// request, and a null list stays null.
        /// </summary>
        public ChangeStatusParameters(List<string> invoicesNumber, SageDocumentStatus status, string fieldStatus)
        {
            InvoicesNumber = invoicesNumber;
            Status = status;
            FieldStatus = fieldStatus;
        }

        [DataMember(Order = 0)]
        public List<string> InvoicesNumber { get; set; }
        [DataMember(Order = 1)]
        public SageDocumentStatus Status { get; set; }
        [DataMember(Order = 2)]
        public string FieldStatus { get; set; }
    }
}
