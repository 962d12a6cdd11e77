/*
 * Defines the message shapes for electronic-invoice reception routing codes attached to a third
 * party identified by NumeroTiers. The full record carries identity, audit fields and dates. The
 * insert shapes keep only type, code, label and active flag, with an optional creator Guid. They
 * either nest those items under one NumeroTiers or repeat NumeroTiers on each item. Unlike the
 * other contracts here, these are plain auto-properties that raise no change notifications.
 */
using System;
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    /// <summary>
    /// The update collection below sends these complete records, so every member travels with each
    /// item, including the audit fields and both dates.
    /// </summary>
    [DataContract(Namespace = "http://www.webservices.example/WebServices100")]
    public class RoutageReceptionFactureElectronique
    {
        [DataMember(Order = 0)]
        public string NumeroTiers { get; set; }
        [DataMember(Order = 1)]
        public int Index { get; set; }
        [DataMember(Order = 2)]
        public TypeCodeRoutage Type { get; set; }
        [DataMember(Order = 3)]
        public string CodeRoutage { get; set; }
        [DataMember(Order = 4)]
        public string Intitule { get; set; }
        [DataMember(Order = 5)]
        public bool EstActif { get; set; }
        [DataMember(Order = 6)]
        public int IdentifiantUnique { get; set; }
        [DataMember(Order = 7)]
        public string UtilisateurCreateur { get; set; }
        [DataMember(Order = 8)]
        public string Createur { get; set; }
        [DataMember(Order = 9)]
        public DateTime DateCreation { get; set; }
        [DataMember(Order = 10)]
        public DateTime DateModification { get; set; }
    }

    /// <summary>
    /// This light insert item has no NumeroTiers of its own; the collection type below supplies a
    /// single one for all of its items.
    /// </summary>
    [DataContract(Namespace = "http://www.webservices.example/WebServices100")]
    public class RoutageReceptionFactureElectroniqueInsertDataLight
    {
        [DataMember(Order = 0)]
        public TypeCodeRoutage Type { get; set; }
        [DataMember(Order = 1)]
        public string CodeRoutage { get; set; }
        [DataMember(Order = 2)]
        public string Intitule { get; set; }
        [DataMember(Order = 3)]
        public bool EstActif { get; set; }
    }

    [DataContract(Namespace = "http://www.webservices.example/WebServices100")]
    public class RoutageReceptionFactureElectroniqueInsertToNumTiersCollectionData
    {
        [DataMember(Order = 0)]
        public string NumeroTiers { get; set; }
        /// <summary>
        /// Guid? lets the caller leave the creator unset, and null stays a distinct case from
        /// Guid.Empty.
        /// </summary>
        [DataMember(Order = 1)]
        public Guid? GuidCreateur { get; set; }
        [DataMember(Order = 2)]
        public System.Collections.Generic.IEnumerable<RoutageReceptionFactureElectroniqueInsertDataLight> RoutageReceptionFactureElectroniqueCollection { get; set; }
    }

    /// <summary>
    /// This has the same four fields as the light item, with NumeroTiers added first, so one batch
    /// of the collection type below can target several third parties.
    /// </summary>
    [DataContract(Namespace = "http://www.webservices.example/WebServices100")]
    public class RoutageReceptionFactureElectroniqueInsertDataWithNumTiers
    {
        [DataMember(Order = 0)]
        public string NumeroTiers { get; set; }

        [DataMember(Order = 1)]
        public TypeCodeRoutage Type { get; set; }
        [DataMember(Order = 2)]
        public string CodeRoutage { get; set; }
        [DataMember(Order = 3)]
        public string Intitule { get; set; }
        [DataMember(Order = 4)]
        public bool EstActif { get; set; }
    }

    [DataContract(Namespace = "http://www.webservices.example/WebServices100")]
    public class RoutageReceptionFactureElectroniqueInsertLightWithNumeroTiersCollectionData
    {
        [DataMember(Order = 0)]
        public System.Collections.Generic.IEnumerable<RoutageReceptionFactureElectroniqueInsertDataWithNumTiers> RoutageReceptionFactureElectroniqueCollection { get; set; }
        [DataMember(Order = 1)]
        public Guid? GuidCreateur { get; set; }
    }

    [DataContract(Namespace = "http://www.webservices.example/WebServices100")]
    public class RoutageReceptionFactureElectroniqueUpdateCollectionData
    {
        [DataMember(Order = 0)]
        public System.Collections.Generic.IEnumerable<RoutageReceptionFactureElectronique> RoutageReceptionFactureElectroniqueCollection { get; set; }
    }
}
