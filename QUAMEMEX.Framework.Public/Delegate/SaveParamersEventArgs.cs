/*
 * Carries a list of parameter entries and a flag as event data. The list is stored by reference,
 * so a change a handler makes to it is visible to the raiser; it starts as null.
 */
using System;
using System.Collections.Generic;
using QUAMEMEX.Framework.Public.Model;

namespace QUAMEMEX.Framework.Public.Delegate
{
    public class SaveParamersEventArgs : EventArgs
    {
        #region 定义私有字段
        private List<ParameterInfo> paraList;
        public List<ParameterInfo> ParaList
        {
            get
            {
                return paraList;
            }
            set
            {
                paraList = value;
            }
        }

        private bool isNew;
        public bool IsNew
        {
            get
            {
                return isNew;
            }
            set
            {
                isNew = value;
            }
        }

        #endregion
    }
}
