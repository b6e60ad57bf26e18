/*
 * Exposes the current user's identity and access checks, all read from one ClaimsPrincipal: the
 * one set through User if there is one, otherwise the request's. When there is no principal, each
 * member returns an empty list, null, false or default instead of throwing.
 */
using Brabenia.Application.Common.Services.Identity;
using Brabenia.Domain.Common.Identity;
using Brabenia.Domain.Security;
using Microsoft.AspNetCore.Http;
using System.Security.Claims;

namespace Brabenia.Infrastructure.Identity;

/// <summary>
/// The signed-in user of the current request, read from its claims. A user set through User
/// replaces the request's user until Reset.
/// </summary>
public class CurrentUser : ICurrentUser
{
    private readonly IHttpContextAccessor _httpContextAccessor;
    private ClaimsPrincipal _user;

    public CurrentUser(IHttpContextAccessor httpContextAccessor)
    {
        _httpContextAccessor = httpContextAccessor;
    }

    public ClaimsPrincipal User
    {
        // An assigned principal takes precedence over the request's; with neither, for example
        // outside a request, this is null.
        get => _user ?? _httpContextAccessor.HttpContext?.User;
        set => _user = value;
    }

    public List<int> Acids => User?.GetAcidsList() ?? new List<int>();

    /// <summary>
    /// Only an authenticated identity yields an oid; an anonymous principal gives null.
    /// </summary>
    public int? Oid => User?.Identity is { IsAuthenticated: true } identity ? identity.GetUserOid() : null;

    public string SessionKey => User?.Identity?.GetSessionKey();

    public string UserId => User?.FindFirstValue(ClaimTypes.NameIdentifier);

    public string UserKey => UserId;

    public bool IsAdmin => User?.GetClaimValue<bool>(BrabeniaClaimTypes.IsAdmin) ?? false;

    public bool HasAccessTo(IAccessControl acid) => User != null && User.HasAccessTo(acid);

    public bool HasAccessTo(int acid) => User != null && User.HasAccessTo(acid);

    public List<TEntity> IntersecAcidSecurity<TEntity>(IEnumerable<TEntity> entities) where TEntity : IAccessControl
        => User == null ? new List<TEntity>() : User.IntersecAcidSecurity(entities);

    public TEntity IntersecAcidSecurity<TEntity>(TEntity entity) where TEntity : IAccessControl
        => User == null ? default : User.IntersecAcidSecurity(entity);

    /// <summary>
    /// Clearing the override makes User read the request's principal again.
    /// </summary>
    public void Reset() => _user = null;
}
