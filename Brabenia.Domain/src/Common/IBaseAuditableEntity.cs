namespace Brabenia.Domain.Common
{
    /// <summary>
    /// Entity with an Oid of type TId and audit data.
    /// </summary>
    public interface IBaseAuditableEntity<TId, TAuditId> : IBaseEntity<TId>, IBaseAuditable<TAuditId>
    {
    }
}
