/*
 * Bundles into one serializable request an invoice number, the status and transaction id to record
 * for it, and two strings held in FieldStatus and FieldTransactionId, written in Order 0 to 4.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = "http://www.vendor.example/WebServices100")]
    public class ApplyTransmissionParameters
    {
        /// <summary>
        /// The parameter order differs from the wire order: transactionId comes third here but is
        /// serialized second, at Order 2.
        /// </summary>
        public ApplyTransmissionParameters(string invoiceNumber, SageDocumentStatus status, string transactionId,
            string fieldStatus, string fieldTransactionId)
        {
            InvoiceNumber = invoiceNumber;
            Status = status;
            FieldStatus = fieldStatus;
            FieldTransactionId = fieldTransactionId;
            TransactionId = transactionId;
        }

        [DataMember(Order = 0)]
        public string InvoiceNumber { get; set; }
        [DataMember(Order = 1)]
        public SageDocumentStatus Status { get; set; }
        [DataMember(Order = 2)]
        public string TransactionId { get; set; }
        [DataMember(Order = 3)]
        public string FieldStatus { get; set; }
        [DataMember(Order = 4)]
        public string FieldTransactionId { get; set; }
    }
}
