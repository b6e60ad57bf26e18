/*
 * An entity identified by a typed Oid that collects domain events, which callers can add, remove
 * or clear.
 */
using Brabenia.Domain.Common;


namespace Brabenia.Domain.Common
{
    public interface IBaseEntity<TId> : IEntity<TId>, IEntity
    {
        IReadOnlyCollection<BaseEvent> DomainEvents { get; }

        void AddDomainEvent(BaseEvent domainEvent);

        void ClearDomainEvents();

        void RemoveDomainEvent(BaseEvent domainEvent);
    }
}
