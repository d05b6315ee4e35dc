using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace QUAMEMEX.Framework.Public.Model
{
    /// <summary> 
    /// UserinfoList表的实体类
    /// </summary> 	
    [Serializable]
    public class UserInfoList : List<UserInfo>
    {
    }
}
