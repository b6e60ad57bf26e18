/*
 * User-management repository over node entities. It covers creating users, group membership,
 * profile and password-hash updates, sessions, and lookups of users, emails, group keys and access
 * controls. Users are addressed by int oid or by string smart key, and many operations come in
 * both forms. Most methods take an optional cancellation token; the two session getters take none,
 * and AddUserToGroupsAsync requires one before its params list.
 */
using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using System.Collections.Generic;
using System.Security.Principal;
using System.Threading;
using System.Threading.Tasks;

namespace Brabenia.Domain.Repositories;

public interface IUserPublicRepository : IRepositoryAsync<MNode>, IRepositoryAsync<MNode, int>
{
    /// <summary>
    /// Four fixed-group helpers with no result; compare AddUserToGroupAsync below, which names the
    /// group by smart key and returns a bool.
    /// </summary>
    Task AddUserToBasicGroupsAsync(int userOid, CancellationToken cancellationToken = default);
    Task AddUserToAdministratorsGroupAsync(int userOid, CancellationToken cancellationToken = default);
    Task AddUserToSuperUsersGroupAsync(int userOid, CancellationToken cancellationToken = default);
    Task AddUserToExecutivesGroupAsync(int userOid, CancellationToken cancellationToken = default);

    Task<bool> AddUserToGroupAsync(int userOid, string groupSmartKey, CancellationToken cancellationToken = default);
    /// <summary>
    /// Takes any number of group smart keys and returns an int; the cancellation token has no
    /// default in this overload.
    /// </summary>
    Task<int> AddUserToGroupsAsync(int userOid, CancellationToken cancellationToken, params string[] groupSmartKeys);

    /// <summary>
    /// Three create overloads: with a password hash, without one, or from a prepared node. The
    /// first two return an int and the third returns nothing. addToBasicGroups defaults to true in
    /// all three.
    /// </summary>
    Task<int> CreateUserAsync(string userSmartKey, string passwordHash, string email = null, string fullName = null, bool addToBasicGroups = true, CancellationToken cancellationToken = default);
    Task<int> CreateUserAsync(string userSmartKey, string email = null, string fullName = null, bool addToBasicGroups = true, CancellationToken cancellationToken = default);
    Task CreateUserAsync(MNode user, string email = null, bool addToBasicGroups = true, CancellationToken cancellationToken = default);

    Task SaveUserEmailAsync(int userOid, string email, CancellationToken cancellationToken = default);
    Task SaveUserNameAsync(int userOid, string fullName, CancellationToken cancellationToken = default);
    /// <summary>
    /// Takes a hash, as CreateUserAsync does, not a plain password.
    /// </summary>
    Task SaveUserPasswordAsync(int userOid, string passwordHash, CancellationToken cancellationToken = default);

    /// <summary>
    /// One overload checks a password and a client type that defaults to "WEB"; the other takes
    /// only the smart key. Both return a string.
    /// </summary>
    Task<string> GetBrabeniaSessionAsync(string userSmartKey, string password, string clientType = "WEB");
    Task<string> GetBrabeniaSessionAsync(string userSmartKey);

    /// <summary>
    /// The two find methods return an int, one by smart key and one by external email, while
    /// ExistsUserAsync returns a bool.
    /// </summary>
    Task<int> FindUserAsync(string userSmartKey, CancellationToken cancellationToken = default);
    Task<int> FindExternalUserAsync(string email, CancellationToken cancellationToken = default);
    Task<bool> UpdateUserSmartKeyAsync(int userOid, string smartKey, CancellationToken cancellationToken = default);
    Task<bool> ExistsUserAsync(string userSmartKey, CancellationToken cancellationToken = default);
    Task<string> GetUserPasswordHashAsync(int userOid, CancellationToken cancellationToken = default);
    Task<string> GetUserPasswordHashAsync(string userSmartKey, CancellationToken cancellationToken = default);

    Task<MNode> GetUserAsync(string userSmartKey, CancellationToken cancellationToken = default);
    Task<string> GetUserEmailAsync(int userOid, CancellationToken cancellationToken = default);

    Task<bool> GetUserTwoFactorIsEnabledAsync(int userOid, CancellationToken cancellationToken = default);

    /// <summary>
    /// Access controls come back as a list of ints or as one string, each looked up by oid or by
    /// smart key.
    /// </summary>
    Task<List<int>> GetUserAccessControls(int userOid, CancellationToken cancellationToken = default);
    Task<List<int>> GetUserAccessControls(string userSmartKey, CancellationToken cancellationToken = default);
    Task<string> GetUserAccessControlsString(int userOid, CancellationToken cancellationToken = default);
    Task<string> GetUserAccessControlsString(string userSmartKey, CancellationToken cancellationToken = default);
    Task<List<string>> GetUserGroupKeysAsync(string userSmartKey, CancellationToken cancellationToken = default);

    /// <summary>
    /// The active flag defaults to true; passing false uses the same call to deactivate.
    /// </summary>
    Task ActivateUserAsync(int brabeniaUserOid, bool active = true, CancellationToken cancellationToken = default);

    Task<bool> IsActiveUserAsync(string userSmartKey, CancellationToken cancellationToken = default);

    Task<bool> ConfirmEmailAsync(string userSmartKey, CancellationToken cancellationToken = default);

    /// <summary>
    /// Closing one session takes a session key, principal or identity and returns a bool. Closing
    /// all of a user's sessions returns an int and accepts a smart key, principal or identity.
    /// </summary>
    Task<bool> CloseSessionAsync(string sessionKey, CancellationToken cancellationToken = default);
    Task<bool> CloseSessionAsync(IPrincipal user, CancellationToken cancellationToken = default);
    Task<bool> CloseSessionAsync(IIdentity user, CancellationToken cancellationToken = default);
    Task<int> CloseAllUserSessionsAsync(string userSmartKey, CancellationToken cancellationToken = default);
    Task<int> CloseAllUserSessionsAsync(IPrincipal user, CancellationToken cancellationToken = default);
    Task<int> CloseAllUserSessionsAsync(IIdentity user, CancellationToken cancellationToken = default);

    /// <summary>
    /// timeoutMinutes defaults to 60.
    /// </summary>
    Task<bool> ValidateUserSessionAsync(string sessionKey, int timeoutMinutes = 60, CancellationToken cancellationToken = default);
}
