using System;
using System.Collections;

namespace MegacoGui
{
    /// <summary>
    /// A script file: its actions, its auto-reply rules, a description and the format version.
    /// </summary>
    [Serializable]
    public sealed class FullscriptObject
    {
        public ArrayList arrScript = new ArrayList();
        public ArrayList arrAutoActions = new ArrayList();
        public string description = string.Empty;
        public double version;
    }

    /// <summary>
    /// A variables file.
    /// </summary>
    [Serializable]
    public sealed class FullVariableObject
    {
        public ArrayList arrVariables = new ArrayList();
    }
}
