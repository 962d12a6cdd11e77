/*
 * Plain enum with fixed numbers; default 0 matches no member.
 */
namespace WebServices100.Model.DataContract
{
    public enum AllowanceChargeReasonCode
    {
        RRR = 95,
        Escompte = 68,
        FraisDePort = 94
    }
}
