/*
 * Carries a single plugin id string as event data; the value is null until a caller sets it.
 */
using System;

namespace QUAMEMEX.Framework.Public.Delegate
{
    public class CancleParamersEventArgs : EventArgs
    {
        #region 定义私有字段
        private string pluginid;
        public string Pluginid
        {
            get
            {
                return pluginid;
            }
            set
            {
                pluginid = value;
            }
        }
        #endregion

    }
}
