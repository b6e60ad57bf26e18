/*
 * One admin operation: clearing the cache, reporting the outcome as a bool.
 */
using Brabenia.Domain.Common;
using System.Threading.Tasks;

namespace Brabenia.Domain.Services;

public interface IAdminServices
{
    Task<bool> ClearCacheAsync();
}
