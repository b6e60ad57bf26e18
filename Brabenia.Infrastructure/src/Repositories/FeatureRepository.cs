/*
 * Finds a feature node by key, with its attributes loaded, and reads its VALUE or ENABLED
 * attribute. Every getter goes through GetFeatureAsync, so each call runs one query, and a missing
 * feature yields the caller's default.
 */
using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;
using Brabenia.Infrastructure.Data;
using LazyCache;
using Microsoft.EntityFrameworkCore;
using System.Threading.Tasks;
using System.Threading;

namespace Brabenia.Infrastructure.Repositories;

/// <summary>
/// A feature is a node of type FEATURE whose smart key is the feature key; its attribute VALUE
/// holds the value and ENABLED (True/False) the flag.
/// </summary>
public class FeatureRepository : RepositoryAsync<MNode>, IFeatureRepository
{
    public FeatureRepository(BrabeniaDbContext context, IAppCache appCache) : base(context, appCache)
    {
    }

    /// <summary>
    /// Returns the first FEATURE node whose smart key matches, with attributes loaded through
    /// Including, or null when there is none.
    /// </summary>
    public Task<MNode> GetFeatureAsync(string featureKey, CancellationToken cancellationToken = default)
        => BrabeniaDbContext.Including(_context.SsNodes, includeAttributes: true)
            .FirstOrDefaultAsync(n => n.Type.Key == nameof(Definitions.TypeKey.FEATURE) && n.SmartKey == featureKey, cancellationToken);

    /// <summary>
    /// Here the default covers both a missing feature and a null result from the attribute read.
    /// </summary>
    public async Task<string> GetFeatureValueAsync(string featureKey, string defaultValue = null, CancellationToken cancellationToken = default)
        => (await GetFeatureAsync(featureKey, cancellationToken))?.GetAttributeValue(nameof(Definitions.AttributeKey.VALUE), defaultValue) ?? defaultValue;

    /// <summary>
    /// Unlike the string overload, the default is used here only when the feature is missing;
    /// otherwise the attribute read decides, with the same default passed on.
    /// </summary>
    public async Task<T> GetFeatureValueAsync<T>(string featureKey, T defaultValue = default, CancellationToken cancellationToken = default)
    {
        var feature = await GetFeatureAsync(featureKey, cancellationToken);
        return feature == null ? defaultValue : feature.GetAttributeValue(nameof(Definitions.AttributeKey.VALUE), defaultValue);
    }

    /// <summary>
    /// Reads ENABLED as a bool, so a missing feature gives defaultValue, which is false unless the
    /// caller passes one.
    /// </summary>
    public async Task<bool> GetFeatureEnabledAsync(string featureKey, bool defaultValue = false, CancellationToken cancellationToken = default)
    {
        var feature = await GetFeatureAsync(featureKey, cancellationToken);
        return feature == null ? defaultValue : feature.GetAttributeValue(nameof(Definitions.AttributeKey.ENABLED), defaultValue);
    }
}
