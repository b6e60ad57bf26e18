/*
 * The same domain-event contract as IBaseEntity, for entities identified by a typed Key instead of
 * an Oid.
 */
namespace Brabenia.Domain.Common
{
    public interface IBaseEntityKey<TId> : IEntityKey<TId>, IEntity
    {
        IReadOnlyCollection<BaseEvent> DomainEvents { get; }
        void AddDomainEvent(BaseEvent domainEvent);
        void ClearDomainEvents();
        void RemoveDomainEvent(BaseEvent domainEvent);
    }
}
