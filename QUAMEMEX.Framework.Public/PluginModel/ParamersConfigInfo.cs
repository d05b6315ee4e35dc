/*
 * Empty serializable class with only a public parameterless constructor.
 */
using System;

namespace QUAMEMEX.Framework.Public.PluginModel
{
    [Serializable]
    public class ParamersConfigInfo
    {
        public ParamersConfigInfo() { }
    }
}
