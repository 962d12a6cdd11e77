/*
 * Bundles the filters for an invoice query: a date span, a list of selected statuses, three
 * field-name strings and a Criteria object. None is initialized, so StatusSelected and
 * CriteriaCustomFilters stay null unless the caller creates them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = "http://www.veldevo.example/WebServices100")]
    public class InvoicePeppolParameters
    {
        [DataMember(Order = 0)]
        public DateTime StartDate { get; set; }

        [DataMember(Order = 1)]
        public DateTime EndDate { get; set; }

        [DataMember(Order = 2)]
        public List<SageDocumentStatus> StatusSelected { get; set; }

        [DataMember(Order = 3)]
        public string FieldPeppolId { get; set; }

        [DataMember(Order = 4)]
        public string DocumentReferenceField { get; set; }

        [DataMember(Order = 5)]
        public string FieldStatus { get; set; }

        [DataMember(Order = 6)]
        public Criteria CriteriaCustomFilters { get; set; }
    }
}
