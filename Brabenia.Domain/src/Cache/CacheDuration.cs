/*
 * Named cache lifetimes counted in minutes by TryCacheAsync. ForceNoCache, at zero, makes it skip
 * the cache entirely.
 */
namespace Brabenia.Domain.Cache
{
    public enum CacheDuration
    {
        ForceNoCache = 0,
        VeryShort = 1,
        Short = 2,
        Default = 5,
        MidLong = 15,
        Long = 30,
        VeryLong = 60,

        QDay = 4 * 60, // 4 hours
        HDay = 12 * 60, // Half Day, 12 hours
        Day = 24 * 60 // 24 hours
    }
}
