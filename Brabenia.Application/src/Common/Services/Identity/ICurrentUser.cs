/*
 * Contract for the current user's identity: its ClaimsPrincipal, a list of Acids, optional Oid and
 * UserId, session and user keys, and an admin flag.
 */
using System.Collections.Generic;
using System.Security.Claims;
using Brabenia.Domain.Security;

namespace Brabenia.Application.Common.Services.Identity
{
  public interface ICurrentUser
  {
    ClaimsPrincipal User { get; set; }
    List<int> Acids { get; }
    int? Oid { get; }
    string SessionKey { get; }
    string? UserId { get; }
    string UserKey { get; }
    public bool HasAccessTo(IAccessControl acid);
    public bool HasAccessTo(int acid);

    /// <summary>
    /// The sequence overload returns a List, while the single-entity overload below returns one
    /// TEntity.
    /// </summary>
    public List<TEntity> IntersecAcidSecurity<TEntity>(IEnumerable<TEntity> entities) 
      where TEntity : IAccessControl;
    public TEntity IntersecAcidSecurity<TEntity>(TEntity entity)
      where TEntity : IAccessControl;

    bool IsAdmin { get; }
    void Reset();
  }
}
