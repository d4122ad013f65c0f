namespace Holders
{
    /// <summary>
    /// Wraps one selected record, as an anonymous type new { Value = v } would.
    /// </summary>
    internal sealed class PartRecord<T>
    {
        private readonly T value;

        internal PartRecord(T value)
        {
            this.value = value;
        }

        internal T Value
        {
            get { return value; }
        }
    }
}
