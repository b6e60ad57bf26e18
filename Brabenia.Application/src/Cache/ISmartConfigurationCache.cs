/*
 * Declares an asynchronous lookup that returns an MMethod by integer oid, shaped by
 * MethodLoadOptions.
 */
using Brabenia.Domain.Configuration;
using System.Threading.Tasks;
using Brabenia.Domain.Entities;

namespace Brabenia.Application.Cache
{
    public interface ISmartConfigurationCache
    {
        Task<MMethod> GetMethodAsync<T>(int oid, MethodLoadOptions options);
    }
}
