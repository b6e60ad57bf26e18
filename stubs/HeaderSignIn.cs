// Stand-in: the real sign-in (an outside identity provider) is not rebuilt here. A request names
// its user by smart key in the header X-Brabenia-User; the user is found and its session opened
// through IUserPublicRepository, and the request is signed in with the Brabenia claims. No header
// or an unknown user leaves the request anonymous, so the API answers 401.
using System.Security.Claims;
using System.Text.Encodings.Web;
using Brabenia.Domain.Common.Identity;
using Brabenia.Domain.Repositories;
using Brabenia.Infrastructure.Data;
using Microsoft.AspNetCore.Authentication;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace Brabenia.Stubs;

public class HeaderSignInHandler : AuthenticationHandler<AuthenticationSchemeOptions>
{
    public const string SchemeName = "BrabeniaHeader";
    public const string HeaderName = "X-Brabenia-User";

    private readonly IUserPublicRepository _users;

    public HeaderSignInHandler(IOptionsMonitor<AuthenticationSchemeOptions> options, ILoggerFactory logger, UrlEncoder encoder,
        IUserPublicRepository users) : base(options, logger, encoder)
    {
        _users = users;
    }

    protected override async Task<AuthenticateResult> HandleAuthenticateAsync()
    {
        string userKey = Request.Headers[HeaderName];
        if (string.IsNullOrEmpty(userKey))
        {
            return AuthenticateResult.NoResult();
        }

        var user = await _users.GetUserAsync(userKey);
        if (user == null)
        {
            return AuthenticateResult.Fail("Unknown user.");
        }

        string sessionKey = await _users.GetBrabeniaSessionAsync(userKey);
        List<string> groups = await _users.GetUserGroupKeysAsync(userKey);
        var claims = new List<Claim>
        {
            new(ClaimTypes.NameIdentifier, user.SmartKey),
            new(ClaimTypes.Name, user.Name),
            new(BrabeniaClaimTypes.FullName, user.Name),
            new(BrabeniaClaimTypes.Oid, user.Oid.ToString()),
            new(BrabeniaClaimTypes.SessionKey, sessionKey),
            new(BrabeniaClaimTypes.Acids, await _users.GetUserAccessControlsString(user.Oid)),
            new(BrabeniaClaimTypes.IsAdmin, groups.Contains(BrabeniaDbInitialiser.AdministratorsGroupKey).ToString())
        };
        claims.AddRange(groups.Select(group => new Claim(ClaimTypes.Role, group)));

        var principal = new ClaimsPrincipal(new ClaimsIdentity(claims, SchemeName));
        return AuthenticateResult.Success(new AuthenticationTicket(principal, SchemeName));
    }
}
