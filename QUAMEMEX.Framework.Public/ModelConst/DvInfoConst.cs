/*
 * Gives the DVInfo table alias and its column names as static readonly strings. Query-building
 * code uses these members to name DVInfo columns instead of repeating the literals.
 */
namespace QUAMEMEX.Framework.Public.ModelConst
{
    public static class DvInfoConst
    {
        public static readonly string TableAlias = "DVInfo";
        public static readonly string Field_ID = "ID";
        public static readonly string Field_DVNO = "DVNO";
        public static readonly string Field_DVName = "DVName";
        public static readonly string Field_DVType = "DVType";
        public static readonly string Field_DVStandard = "DVStandard";
        public static readonly string Field_DVSign = "DVSign";
        public static readonly string Field_DVUnit = "DVUnit";
        public static readonly string Field_DVDescription = "DVDescription";
    }
}
