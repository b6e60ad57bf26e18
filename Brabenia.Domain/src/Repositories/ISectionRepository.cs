using Brabenia.Domain.Entities;

namespace Brabenia.Domain.Repositories;

/// <summary>
/// Sections are addressed by their string key (e.g. "EXPLORER").
/// </summary>
public interface ISectionRepository : IRepositoryKeyAsync<MSection, string>
{
}
