/*
 * Holds constant INI key names, with SPCKey kept apart from the four setting keys, and an enum of
 * five file types.
 */
namespace Pro.Sage.IO.Ini
{
    public static class SPCKeys
    {
        public const string SPCKey = "SPCData";

        public const string DatabaseNameKey = "DatabaseName";
        public const string SqlPasswordKey = "SqlCryptedPassword";
        public const string SchemaKey = "Schema";
        public const string SqlUserKey = "UserSql";
    }

    public enum SageFileType
    {
        CPTA, CIAL, IMMO, TRES, FTRS
    }
}
