/*
 * Entities that can be filtered by context, display, region and section keys, and that also hold
 * the MContext.
 */
namespace Brabenia.Domain.Entities;


public interface IContextFilterable
{
    string ContextKey { get; set; }
    string DisplayKey { get; set; }
    string RegionKey { get; set; }
    string SectionKey { get; set; }

    MContext Context { get; set; }
}
