/*
 * Describes one invoice as a plain data contract made of auto-properties, with no change
 * notification and no validation. DataContractSerializer writes members sorted by their Order
 * values and does not require consecutive numbers, so the jump from 5 to 7 is handled.
 */
using System;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = "http://www.veldevo.example/WebServices100")]
    public class InvoicePeppol
    {
        [DataMember(Order = 0)]
        public int InvoiceId { get; set; }

        [DataMember(Order = 1)]
        public string InvoiceNumber { get; set; }

        [DataMember(Order = 2)]
        public string InvoiceReference { get; set; }

        /// <summary>
        /// Non-nullable, so an unset invoice date serializes as DateTime.MinValue rather than as
        /// nil.
        /// </summary>
        [DataMember(Order = 3)]
        public DateTime InvoiceDate { get; set; }

        [DataMember(Order = 4)]
        public SageDocumentType DocumentType { get; set; }

        [DataMember(Order = 5)]
        public SageDocumentStatus DocumentStatus { get; set; }

        [DataMember(Order = 7)]
        public bool HasFiles { get; set; }

        [DataMember(Order = 8)]
        public string ThirdNumber { get; set; }

        [DataMember(Order = 9)]
        public string ThirdName { get; set; }

        [DataMember(Order = 10)]
        public string PayerNumber { get; set; }

        [DataMember(Order = 11)]
        public string PayerName { get; set; }

        [DataMember(Order = 12)]
        public decimal TotalHT { get; set; }

        [DataMember(Order = 13)]
        public decimal TotalTTC { get; set; }

        /// <summary>
        /// Nullable, unlike InvoiceDate, so an unset created or updated date serializes as nil
        /// instead of DateTime.MinValue.
        /// </summary>
        [DataMember(Order = 14)]
        public DateTime? CreatedDate { get; set; }

        [DataMember(Order = 15)]
        public DateTime? UpdatedDate { get; set; }
    }
}
