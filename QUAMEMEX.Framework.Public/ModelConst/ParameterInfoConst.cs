/*
 * Holds the table alias and the five column names for parameter records as static readonly
 * strings, read at run time.
 */
namespace QUAMEMEX.Framework.Public.ModelConst
{
    public class ParameterInfoConst
    {
        public static readonly string TableAlias = "ParameterInfo";

        public static readonly string Field_ID = "ID";
        public static readonly string Field_Name = "Name";
        public static readonly string Field_ParaValue = "ParaValue";
        public static readonly string Field_ParaKind = "ParaKind";
        public static readonly string Field_Description = "Description";
    }
}
