/*
 * Holds two event data types: one carries a code string that starts empty, and the other has no
 * fields at all.
 */
using System;

namespace QUAMEMEX.Framework.Public.Delegate
{
    // 用途:定义用户注册参数

    public class RegisterEventArgs : EventArgs
    {
        private string code = String.Empty;
        public string Code
        {
            get
            {
                return code;
            }
            set
            {
                code = value;
            }
        }


    }


    // 用途:定义用户取消注册的事件
    public class RegisterCancleEventArgs : EventArgs
    {

    }
}
