/*
 * Exposes two fixed single-letter strings as static read-only properties for callers to compare
 * against.
 */
namespace WebServices100.Model.DataContract
{
    public static class PeppolTypeTaxe
    {
        public static string E
        {
            get { return "E"; }
        }

        public static string S
        {
            get { return "S"; }
        }
    }
}
