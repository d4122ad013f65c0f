namespace welveVia
{
    /// <summary>
    /// Wraps one selected fan, as an anonymous type new { Value = v } would.
    /// </summary>
    internal sealed class FanHolder<T>
    {
        private readonly T value;

        internal FanHolder(T value)
        {
            this.value = value;
        }

        internal T Value
        {
            get { return value; }
        }
    }
}
