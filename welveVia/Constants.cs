using Holders;

namespace welveVia
{
    /// <summary>
    /// Codes of the public selectors. Each value is read from the resource set under its own name.
    /// </summary>
    internal static class Constants
    {
        internal static class CalcType
        {
            internal static readonly string EVAP = ResourceStrings.ResourceManager.GetString(nameof(EVAP), ResourceStrings.Culture);
            internal static readonly string COND = ResourceStrings.ResourceManager.GetString(nameof(COND), ResourceStrings.Culture);
            internal static readonly string CRITIC = ResourceStrings.ResourceManager.GetString(nameof(CRITIC), ResourceStrings.Culture);
        }

        internal static class OP_44
        {
            internal static readonly string STANDARD = ResourceStrings.ResourceManager.GetString(nameof(STANDARD), ResourceStrings.Culture);
            internal static readonly string ALTERNATIVE = ResourceStrings.ResourceManager.GetString(nameof(ALTERNATIVE), ResourceStrings.Culture);
        }
    }
}
