using System.ComponentModel.DataAnnotations.Schema;

namespace Brabenia.Domain.Common
{
    /// <summary>
    /// BaseEntity is an abstract type for a business object or entity that is persisted
    /// in persistent storage.
    /// </summary>
    public abstract class BaseEntity<TId> : IBaseEntity<TId> 
    {
        /// <summary>
        /// Row ID
        /// </summary>
		public TId Oid { get; set; }

        ///<summary>
        /// List of unpublished all events registered over the instance
        ///</summary>
        [NotMapped]
        public IReadOnlyCollection<BaseEvent> DomainEvents => _domainEvents.AsReadOnly();

        ///<summary>
        ///Method that store an instance of <see cref="BaseEvent"/> in the Domain Event store area
        ///at which can being later published
        ///</summary>
        ///<param name="domainEvent">events to store</param>
        public void AddDomainEvent(BaseEvent domainEvent)
        {
            // Duplicates are allowed; the same event instance can be queued more than once.
            _domainEvents.Add(domainEvent);
        }

        ///<summary>
        ///Method that remove an instance of <see cref="BaseEvent"/> of the Domain Event store area
        /// to avod it can be later published
        ///</summary>
        ///<param name="domainEvent">event to remove</param>
        public void RemoveDomainEvent(BaseEvent domainEvent)
		{
			// Removes only the first occurrence; an absent event is ignored without error.
			_ = _domainEvents.Remove(domainEvent);
		}

		///<summary>
		/// Method that clear the Domain Event store area at which all events have been
		/// published after the business rule has fished successfully
		///</summary>
		public void ClearDomainEvents()
        {
            // Call only after publishing, since cleared events cannot be recovered.
            _domainEvents.Clear();
        }
        /// <summary>
        /// DomainEvents wraps this list read-only, so a caller sees later additions but cannot
        /// change the list through it.
        /// </summary>
        private readonly List<BaseEvent> _domainEvents = [];
    }

    ///<inheritdoc />
	public abstract class BaseEntity : BaseEntity<string>;

}
