/*
 * Immutable record holding a key type name together with its count and size.
 */
namespace Brabenia.Domain.Cache;
public record CacheTypesInfo(string KeyType, int Count, long Size);
