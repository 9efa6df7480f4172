namespace MegacoGui
{
    /// <summary>
    /// Stand-in for the licence check, whose keys are not part of this source. It refuses every
    /// fingerprint and every key, so the program always starts behind the check.
    /// </summary>
    public class ConfigValidator
    {
        public bool acb(string fingerPrint)
        {
            return false;
        }

        public bool Validate(string key)
        {
            return false;
        }
    }
}
