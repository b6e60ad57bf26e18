// Stand-in: the OAuth client of the outside sign-in service, which is not rebuilt here. It answers
// with no token.
using Brabenia.Domain.Common;
using Brabenia.Domain.Services;

namespace Brabenia.Stubs;

public class TokenService : ITokenService
{
    public Task<OAuthToken> GetToken(bool useMercuryCredentials = false) => Task.FromResult<OAuthToken>(null);
}
