/*
 * Names the Sage product versions as enum values.
 */
namespace Pro.Sage.Enums
{
    public enum SageVersion
    {
        V16, I7, I8,
        S100C, S100CV2, S100CV3,
        S100CV4, S100CV5
    }
}
