namespace QUAMEMEX.Framework.Public.ModelConst
{
    /// <summary> 
    /// CodeInfo表的实体类常量
    /// </summary> 	
    public static class CodeInfoConst
    {
        /// <summary> 
        /// 别名常量
        /// </summary>
        public static readonly string TableAlias = "CodeInfo";
        /// <summary> 
        /// ID常量
        /// </summary>
        public static readonly string Field_ID = "ID";
        /// <summary> 
        /// 类型名称常量
        /// </summary>
        public static readonly string Field_Name = "Name";
        /// <summary> 
        /// 编码常量
        /// </summary>
        public static readonly string Field_CodeValue = "CodeValue";
        /// <summary> 
        /// 备注常量
        /// </summary>
        public static readonly string Field_Description = "Description";
    }
}
