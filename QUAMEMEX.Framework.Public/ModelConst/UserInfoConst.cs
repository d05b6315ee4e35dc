/*
 * Gives the UserInfo table alias and its column names, including the password, role and
 * person-link columns, as static readonly strings for composing queries against that table.
 */
namespace QUAMEMEX.Framework.Public.ModelConst
{
    public static class UserInfoConst
    {
        public static readonly string TableAlias = "UserInfo";
        public static readonly string Field_ID = "ID";
        public static readonly string Field_UserID = "UserID";
        public static readonly string Field_UserPassword = "UserPassword";
        public static readonly string Field_RoleID = "RoleID";
        public static readonly string Field_PersonID = "PersonID";
        public static readonly string Field_Description = "Description";
    }
}
