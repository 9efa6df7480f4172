using System;

namespace MegacoGui
{
    /// <summary>
    /// A script variable: its value, and the pattern that captures it from a received message.
    /// </summary>
    [Serializable]
    public sealed class RegVariables
    {
        public string strName = string.Empty;
        public string strValue = string.Empty;
        public string strRegularToMatch = string.Empty;
        public int oldSTR_Length;
        public int indexOfTilda;

        public RegVariables(string name, string value)
        {
            strName = name;
            strValue = value;
        }

        public RegVariables(string name, string regularToMatch, int oldLength, int indexOfTilda)
        {
            strName = name;
            strRegularToMatch = regularToMatch;
            oldSTR_Length = oldLength;
            this.indexOfTilda = indexOfTilda;
        }
    }
}
