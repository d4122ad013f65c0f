using Holders;

namespace welveVia
{
    /// <summary>
    /// Press limits used by XML_T_PRESSE.FindPresses. Each value is read from the resource set
    /// under its own name.
    /// </summary>
    internal static class CDS_STD
    {
        /// <summary>
        /// Unboxing needs the stored object to be exactly an int, or exactly a double for the two
        /// below. Another type throws InvalidCastException, and a missing name throws
        /// NullReferenceException. Either surfaces as TypeInitializationException on the class's
        /// first use.
        /// </summary>
        internal static readonly int PRESSA_SPESS1 = (int)ResourceStrings.ResourceManager.GetObject(nameof(PRESSA_SPESS1), ResourceStrings.Culture);
        internal static readonly int PRESSA_SPESS2 = (int)ResourceStrings.ResourceManager.GetObject(nameof(PRESSA_SPESS2), ResourceStrings.Culture);
        internal static readonly int PRESSA_SPESS3 = (int)ResourceStrings.ResourceManager.GetObject(nameof(PRESSA_SPESS3), ResourceStrings.Culture);
        internal static readonly int PRESSA_SPESS4 = (int)ResourceStrings.ResourceManager.GetObject(nameof(PRESSA_SPESS4), ResourceStrings.Culture);
        internal static readonly int PRISRED = (int)ResourceStrings.ResourceManager.GetObject(nameof(PRISRED), ResourceStrings.Culture);
        internal static readonly double SPESSFONDO_PRESSA = (double)ResourceStrings.ResourceManager.GetObject(nameof(SPESSFONDO_PRESSA), ResourceStrings.Culture);
        internal static readonly double SPESSMAX_PRESSA = (double)ResourceStrings.ResourceManager.GetObject(nameof(SPESSMAX_PRESSA), ResourceStrings.Culture);
        /// <summary>
        /// GetString returns null for a missing name, so this one can be null where the numbers
        /// would throw. All values are read once, under the culture set when the class initializes.
        /// </summary>
        internal static readonly string RED_SPESS = ResourceStrings.ResourceManager.GetString(nameof(RED_SPESS), ResourceStrings.Culture);
    }
}
