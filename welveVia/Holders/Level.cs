namespace Holders
{
    /// <summary>
    /// Rounding level for RoundingHelper.Round. The stored defaults are cast to it from an int, so
    /// their numbers follow the declaration order here.
    /// </summary>
    internal enum Level
    {
        First,
        Second,
        Third
    }
}
