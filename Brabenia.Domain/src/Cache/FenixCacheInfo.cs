/*
 * Plain data holding a count and a text describing that count.
 */
namespace Brabenia.Domain.Cache;

public class FenixCacheInfo
{
    public string     CountDescriptor { get; set; }
    public long Count           { get; set; }
}
