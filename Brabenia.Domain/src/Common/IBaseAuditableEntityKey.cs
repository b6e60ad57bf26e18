namespace Brabenia.Domain.Common
{
    /// <summary>
    /// Entity identified by a Key of type TId, with audit data.
    /// </summary>
    public interface IBaseAuditableEntityKey<TId, TAuditId> : IBaseEntityKey<TId>, IBaseAuditable<TAuditId>
    {
    }
}
