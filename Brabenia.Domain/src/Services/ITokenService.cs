/*
 * Obtains an OAuth token; useMercuryCredentials defaults to false.
 */
using Brabenia.Domain.Common;
using System.Threading.Tasks;

namespace Brabenia.Domain.Services;

public interface ITokenService
{    
    Task<OAuthToken> GetToken(bool useMercuryCredentials = false);
}
