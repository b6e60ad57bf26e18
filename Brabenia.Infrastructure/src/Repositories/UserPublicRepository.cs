/*
 * Serves user lookups, sessions, group keys and access controls over the node store. The Users
 * query narrows SsNodes to the USER_PUBLIC type and is the base of the smart-key lookups.
 * GetBrabeniaSessionAsync resolves the user through FindUserAsync, then writes a session row. The
 * access-control members build on mf_GetAccessControlsFromUserID, and their smart-key overloads
 * resolve the user first. Group membership is read from active nestings, and none of these queries
 * use UseSecurity.
 */
using System.Security.Principal;
using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;
using Brabenia.Infrastructure.Data;
using LazyCache;
using Microsoft.EntityFrameworkCore;

namespace Brabenia.Infrastructure.Repositories;

/// <summary>
/// Users are nodes of type USER_PUBLIC found by smart key; a user belongs to the GROUP nodes that
/// hold it through an active nesting. Members no job reaches throw NotSupportedException.
/// </summary>
public class UserPublicRepository : RepositoryAsync<MNode>, IUserPublicRepository
{
    /// <summary>
    /// nameof gives the enum member's name as text, not its number, so renaming that member changes
    /// the type key matched in the database.
    /// </summary>
    private const string UserTypeKey = nameof(Definitions.TypeKey.USER_PUBLIC);

    public UserPublicRepository(BrabeniaDbContext context, IAppCache appCache) : base(context, appCache)
    {
    }

    /// <summary>
    /// Each access builds a new deferred query, so the filters a caller adds become part of the
    /// same SQL.
    /// </summary>
    private IQueryable<MNode> Users => _context.SsNodes.Where(n => n.Type.Key == UserTypeKey);

    public Task AddUserToBasicGroupsAsync(int userOid, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task AddUserToAdministratorsGroupAsync(int userOid, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task AddUserToSuperUsersGroupAsync(int userOid, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task AddUserToExecutivesGroupAsync(int userOid, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task<bool> AddUserToGroupAsync(int userOid, string groupSmartKey, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task<int> AddUserToGroupsAsync(int userOid, CancellationToken cancellationToken, params string[] groupSmartKeys)
        => throw new NotSupportedException();

    public Task<int> CreateUserAsync(string userSmartKey, string passwordHash, string email = null, string fullName = null, bool addToBasicGroups = true, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task<int> CreateUserAsync(string userSmartKey, string email = null, string fullName = null, bool addToBasicGroups = true, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task CreateUserAsync(MNode user, string email = null, bool addToBasicGroups = true, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task SaveUserEmailAsync(int userOid, string email, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task SaveUserNameAsync(int userOid, string fullName, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task SaveUserPasswordAsync(int userOid, string passwordHash, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task<string> GetBrabeniaSessionAsync(string userSmartKey, string password, string clientType = "WEB")
        => throw new NotSupportedException();

    /// <summary>
    /// Opens a WEB session for the user with this smart key and returns its key as text, or null
    /// when no user has that key; no password is taken.
    /// </summary>
    public async Task<string> GetBrabeniaSessionAsync(string userSmartKey)
    {
        // FindUserAsync gives 0 for an unknown key, which is what the test below relies on.
        int userOid = await FindUserAsync(userSmartKey);
        if (userOid == 0)
        {
            return null;
        }
        // CreatedUtc and ModifiedUtc each read the clock separately, so they can differ by a few
        // ticks.
        var session = new MSession
        {
            SessionKey = Guid.NewGuid(), UserOid = userOid, ClientType = "WEB", Active = 1,
            CreatedUtc = DateTime.UtcNow, ModifiedUtc = DateTime.UtcNow
        };
        _context.SsSessions.Add(session);
        // SaveChangesAsync also writes any other pending changes on this context; the row has to
        // be stored before its key is handed out.
        await _context.SaveChangesAsync();
        // The Guid is written in its hyphenated 36-character form.
        return session.SessionKey.ToString();
    }

    /// <summary>
    /// Gives 0 when no user matches; if several users share the smart key, which one is found is
    /// left to the database, since there is no ordering.
    /// </summary>
    public async Task<int> FindUserAsync(string userSmartKey, CancellationToken cancellationToken = default)
        => await Users.Where(n => n.SmartKey == userSmartKey).Select(n => n.Oid).FirstOrDefaultAsync(cancellationToken);

    public Task<int> FindExternalUserAsync(string email, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task<bool> UpdateUserSmartKeyAsync(int userOid, string smartKey, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task<bool> ExistsUserAsync(string userSmartKey, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task<string> GetUserPasswordHashAsync(int userOid, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task<string> GetUserPasswordHashAsync(string userSmartKey, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    /// <summary>
    /// Gives null for an unknown key; the node comes back untracked.
    /// </summary>
    public Task<MNode> GetUserAsync(string userSmartKey, CancellationToken cancellationToken = default)
        => Users.AsNoTracking().FirstOrDefaultAsync(n => n.SmartKey == userSmartKey, cancellationToken);

    public Task<string> GetUserEmailAsync(int userOid, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task<bool> GetUserTwoFactorIsEnabledAsync(int userOid, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    /// <summary>
    /// Sorted ascending, so ids 12, 3 and 7 come back as 3, 7, 12.
    /// </summary>
    public Task<List<int>> GetUserAccessControls(int userOid, CancellationToken cancellationToken = default)
        => _context.mf_GetAccessControlsFromUserID(userOid).Select(r => r.AccessControlID).OrderBy(acid => acid)
            .ToListAsync(cancellationToken);

    /// <summary>
    /// An unknown smart key becomes oid 0, and the function is still called with 0.
    /// </summary>
    public async Task<List<int>> GetUserAccessControls(string userSmartKey, CancellationToken cancellationToken = default)
        => await GetUserAccessControls(await FindUserAsync(userSmartKey, cancellationToken), cancellationToken);

    /// <summary>
    /// Ids are joined with bare commas, so [3, 7, 12] becomes "3,7,12" and an empty list becomes
    /// "".
    /// </summary>
    public async Task<string> GetUserAccessControlsString(int userOid, CancellationToken cancellationToken = default)
        => string.Join(",", await GetUserAccessControls(userOid, cancellationToken));

    public async Task<string> GetUserAccessControlsString(string userSmartKey, CancellationToken cancellationToken = default)
        => string.Join(",", await GetUserAccessControls(userSmartKey, cancellationToken));

    /// <summary>
    /// Distinct drops repeats when the user is nested more than once in the same group; the order
    /// of the keys is not fixed.
    /// </summary>
    public Task<List<string>> GetUserGroupKeysAsync(string userSmartKey, CancellationToken cancellationToken = default)
        => _context.SsNestings.Where(n => n.Active == 1 && n.ChildNode.SmartKey == userSmartKey
                && n.ChildNode.Type.Key == UserTypeKey && n.ParentNode.Type.Key == nameof(Definitions.TypeKey.GROUP))
            .Select(n => n.ParentNode.SmartKey).Distinct().ToListAsync(cancellationToken);

    public Task ActivateUserAsync(int brabeniaUserOid, bool active = true, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task<bool> IsActiveUserAsync(string userSmartKey, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task<bool> ConfirmEmailAsync(string userSmartKey, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task<bool> CloseSessionAsync(string sessionKey, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task<bool> CloseSessionAsync(IPrincipal user, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task<bool> CloseSessionAsync(IIdentity user, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task<int> CloseAllUserSessionsAsync(string userSmartKey, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task<int> CloseAllUserSessionsAsync(IPrincipal user, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task<int> CloseAllUserSessionsAsync(IIdentity user, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task<bool> ValidateUserSessionAsync(string sessionKey, int timeoutMinutes = 60, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();
}
