namespace Brabenia.Domain.Cache
{
    /// <summary>
    /// Selects how TryCacheAsync sets expiry: a TimeSpan that resets on each access, or a fixed
    /// point in time.
    /// </summary>
    public enum CacheType
    {
        /// <summary>
        ///     The sliding
        ///     length of the duration is accurate to within one second { TimeSpan(s) }
        ///     The entry will expire if it has not been accessed in the given period.
        ///     It will not expire if it is being accessed, in fact the time period is reset on each access.
        /// </summary>
        Sliding = 0,

        /// <summary> The absolute expiration is fixed and will occur at the DateTimeOffset provided.</summary>
        Absolute = 1
    }
}
