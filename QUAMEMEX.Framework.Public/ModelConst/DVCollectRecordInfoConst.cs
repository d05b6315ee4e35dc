/*
 * Holds the table alias and column names for collect records as static strings, one for each
 * DVCollectRecord property plus ID.
 */
namespace QUAMEMEX.Framework.Public.ModelConst
{
    public class DVCollectRecordInfoConst
    {
        /// <summary>
        /// These are static readonly rather than const, so other assemblies read the values at run
        /// time instead of copying them in at compile time.
        /// </summary>
        public static readonly string TableAlias = "DVCollectRecordInfo";

        public static readonly string Field_ID = "ID";
        public static readonly string Field_DVID = "DVID";
        public static readonly string Field_CollectTime = "CollectTime";
        public static readonly string Field_CollectPCName = "CollectPCName";
        public static readonly string Field_FileName = "FileName";
        public static readonly string Field_SourcePath = "SourcePath";
        public static readonly string Field_TargetPath = "TargetPath";
        public static readonly string Field_CollectMode = "CollectMode";
        public static readonly string Field_CollectResult = "CollectResult";
        public static readonly string Field_Description = "Description";
    }
}
