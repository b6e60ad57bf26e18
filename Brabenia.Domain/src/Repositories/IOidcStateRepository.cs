using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using System.Threading.Tasks;

namespace Brabenia.Domain.Repositories;

/// <summary>
/// Repository interface for OIDC state management operations.
/// </summary>
public interface IOidcStateRepository : IRepositoryAsync<MNode>, IRepositoryAsync<MNode, int>
{
    /// <summary>
    /// Frees an OIDC state record.
    /// </summary>
    /// <param name="guidKey">The GUID key of the state record to free.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <returns>A task that represents the asynchronous operation.</returns>
    Task FreeStateAsync(string guidKey, System.Threading.CancellationToken cancellationToken = default);

    /// <summary>
    /// Retrieves the stored state value for a given GUID key.
    /// </summary>
    /// <param name="guidKey">The GUID key to look up.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <returns>The stored state value, or null if not found.</returns>
    Task<string> GetStateAsync(string guidKey, System.Threading.CancellationToken cancellationToken = default);

    /// <summary>
    /// Stores an OIDC state value for a given GUID key.
    /// </summary>
    /// <param name="guidKey">The GUID key for the state.</param>
    /// <param name="originalState">The original state value to store.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <returns>A task that represents the asynchronous operation.</returns>
    Task StoreStateAsync(string guidKey, string originalState, System.Threading.CancellationToken cancellationToken = default);
}
