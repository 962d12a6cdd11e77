/*
 * Three-value data contract enum, ALivrer 0 to ABloquer 2; unset fields default to ALivrer.
 */
using System.Runtime.Serialization;

namespace WebServices100.Model.DataContract
{
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public enum ActionRisque
    {
        [EnumMember]
        ALivrer,
        [EnumMember]
        ASurveiller,
        [EnumMember]
        ABloquer,
    }
}
