using System.ComponentModel.DataAnnotations.Schema;

namespace Brabenia.Domain.Common
{
    /// <summary>
    /// BaseEntityKey is an abstract type for a business object or entity that is persisted
    /// in persistent storage.
    /// </summary>
    public abstract class BaseEntityKey<TKey> : IBaseEntityKey<TKey>
    {
        /// <summary>
        /// Row Key
        /// </summary>
		public TKey Key { get; set; }

		///<summary>
		/// List of unpublished all eevents registered over the instance
		///</summary>
		[NotMapped]
		public IReadOnlyCollection<BaseEvent> DomainEvents => _domainEvents.AsReadOnly();

		///<summary>
		///Method that store an instance of <see cref="BaseEvent"/> in the Domain Event store area
		/// at which can being later published
		///</summary>
		///param name="domainEvent">events to store</param>
		public void AddDomainEvent(BaseEvent domainEvent)
		{
			// Duplicates are allowed; the same event instance can be queued more than once.
			_domainEvents.Add(domainEvent);
		}

		///<summary>
		///Method that remove an instance of <see cref="BaseEvent"/> of the Domain Event store area
		/// to avod it can be later published
		///</summary>
		///param name="domainEvent">event to remove</param>
		public void RemoveDomainEvent(BaseEvent domainEvent)
		{
			// Removes only the first occurrence; removing an event that is absent does nothing.
			_ = _domainEvents.Remove(domainEvent);
		}

		///<summary>
		/// Method that clear the Domain Event store area at which all events have been
		/// published after the business rule has fished successfully
		///</summary>
		public void ClearDomainEvents()
		{
			// Call only after the events have been published, or they are lost.
			_domainEvents.Clear();
		}
        /// <summary>
        /// Not mapped to storage, so queued events exist only on this in-memory instance.
        /// </summary>
        private readonly List<BaseEvent> _domainEvents = [];

	}

	///<inheritdoc />
	public abstract class BaseEntityKey : BaseEntityKey<string>;
}
