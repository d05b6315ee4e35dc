using System.Collections.Generic;

namespace QUAMEMEX.Framework.Public.Other
{
    /// <summary>
    /// DvInfoXmlList表的实体类集合
    /// </summary> 	
    public class DvInfoXmlList : List<DvInfoXml>
    {

    }
}
