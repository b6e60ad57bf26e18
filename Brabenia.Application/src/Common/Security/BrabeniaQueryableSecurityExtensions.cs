/*
 * Extension methods that narrow a query to rows a user holds a given permission on, "READ" by
 * default. Each overload fetches the user's allowed access-control rows through a context function
 * and inner-joins them to the items on an access-control id. Only the original item is projected,
 * and the query is composed but not executed here. The overloads differ in how the user is chosen
 * (current user, explicit oid, user key) and in which id is joined (Acid, ChildAcOid,
 * ParentAcOid).
 */
using Brabenia.Application.Common.Services.Data;
using Brabenia.Domain.Security;

namespace Brabenia.Application.Common.Security;

public static class BrabeniaQueryableSecurityExtensions
{
    /// <summary>
    /// Uses the current user's oid, taken from the context at the moment the query is built.
    /// </summary>
    public static IQueryable<TModelBaseAc> ApplySecurityIntersec<TModelBaseAc>(this IQueryable<TModelBaseAc> partial,
        IBrabeniaDbContext context, string permission = "READ") where TModelBaseAc : IAccessControl
    {
        var currentUserId = context.GetCurrentUserOid();
        var results = context.mf_GetAccessControlsFromUserID(currentUserId, permission);
        // Because the join is inner, items without a matching access control drop out. An item
        // matched by several access-control rows is returned once per match.
        partial = partial.Join(results, item => item.Acid, acid => acid.AccessControlID,
            (item, acid) => item);
        return partial;
    }

    /// <summary>
    /// Checks the rights of the given user oid rather than the current user.
    /// </summary>
    public static IQueryable<TModelBaseAc> ApplySecurityIntersec<TModelBaseAc>(this IQueryable<TModelBaseAc> partial,
        IBrabeniaDbContext context, int userOid, string permission = "READ") where TModelBaseAc : IAccessControl
    {
        var results = context.mf_GetAccessControlsFromUserID(userOid, permission);
        partial = partial.Join(results, item => item.Acid, acid => acid.AccessControlID,
            (item, acid) => item);
        return partial;
    }

    /// <summary>
    /// Resolves rights by user key through a separate context function instead of by oid.
    /// </summary>
    public static IQueryable<TModelBaseAc> ApplySecurityIntersec<TModelBaseAc>(this IQueryable<TModelBaseAc> partial,
        IBrabeniaDbContext context, string userKey, string permission = "READ") where TModelBaseAc : IAccessControl
    {
        var results = context.mf_GetAccessControlsFromUserKey(userKey, permission);
        partial = partial.Join(results, item => item.Acid, acid => acid.AccessControlID,
            (item, acid) => item);
        return partial;
    }

    /// <summary>
    /// Filters child rows by the access control stored in ChildAcOid.
    /// </summary>
    public static IQueryable<TModelBaseAcChild> ApplySecurityIntersecChild<TModelBaseAcChild>(
        this IQueryable<TModelBaseAcChild> partial, IBrabeniaDbContext context, string permission = "READ")
        where TModelBaseAcChild : IAccessControlChild
    {
        var currentUserId = context.GetCurrentUserOid();
        var results = context.mf_GetAccessControlsFromUserID(currentUserId, permission);
        partial = partial.Join(results, item => item.ChildAcOid, acid => acid.AccessControlID,
            (item, acid) => item);
        return partial;
    }

    /// <summary>
    /// Filters by the parent's access control in ParentAcOid, so rows inherit the parent's rights.
    /// </summary>
    public static IQueryable<TAccessControlParent> ApplySecurityIntersecParent<TAccessControlParent>(
        this IQueryable<TAccessControlParent> partial, IBrabeniaDbContext context, string permission = "READ")
        where TAccessControlParent : IAccessControlParent
    {
        var currentUserId = context.GetCurrentUserOid();
        var results = context.mf_GetAccessControlsFromUserID(currentUserId, permission);
        partial = partial.Join(results, item => item.ParentAcOid, acid => acid.AccessControlID,
            (item, acid) => item);
        return partial;
    }
}
