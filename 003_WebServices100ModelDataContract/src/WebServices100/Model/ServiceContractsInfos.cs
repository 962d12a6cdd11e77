/*
 * Holds the XML namespace shared by the data contract enums.
 */
namespace WebServices100.Model
{
    public static class ServiceContractsInfos
    {
        /// <summary>
        /// Changing this value changes the wire namespace of each contract using it, which breaks
        /// existing clients.
        /// </summary>
        public const string NameSpace = "http://www.servicehost.example/WebServices100";
    }
}
