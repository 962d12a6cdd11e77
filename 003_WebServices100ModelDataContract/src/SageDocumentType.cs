/*
 * Eight data contract values, None 0 to Invoice_Booked 7; underscores are part of the serialized
 * names, and Delivery, Delivery_Note, Delivery_Return and Delivery_Have are four distinct members,
 * 2 to 5.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum SageDocumentType
    {
        [EnumMember]
        None,

        [EnumMember]
        Order,

        [EnumMember]
        Delivery,

        [EnumMember]
        Delivery_Note,

        [EnumMember]
        Delivery_Return,

        [EnumMember]
        Delivery_Have,

        [EnumMember]
        Invoice,

        [EnumMember]
        Invoice_Booked,
    }
}
