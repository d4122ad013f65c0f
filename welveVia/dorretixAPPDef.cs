using Holders;

namespace welveVia
{
    /// <summary>
    /// Return codes of MessageLog. Each value is read from the resource set under its own name.
    /// </summary>
    internal static class dorretixAPPDef
    {
        internal static class CR_Errors
        {
            internal static readonly int CR_NOT_READY = (int)ResourceStrings.ResourceManager.GetObject(nameof(CR_NOT_READY), ResourceStrings.Culture);
            internal static readonly int CR_FILEIO_CANT_APPEND_TO_LOG = (int)ResourceStrings.ResourceManager.GetObject(nameof(CR_FILEIO_CANT_APPEND_TO_LOG), ResourceStrings.Culture);
        }
    }
}
