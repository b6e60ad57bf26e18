/*
 * Pairs a cache type with a cache duration as one immutable value.
 */
namespace Brabenia.Domain.Cache;
public record CacheOptions(CacheType Type, CacheDuration Duration);
