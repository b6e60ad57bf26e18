/*
 * Provides a one-time key through a single parameterless async call.
 */
using Brabenia.Domain.Common;
using System.Threading.Tasks;

namespace Brabenia.Domain.Services;

public interface IOneTimeKeyService
{
    Task<OneTimeKey> GetOTK();

}
