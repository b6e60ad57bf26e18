namespace Brabenia.Domain.Common
{
    ///<summary>
    ///BaseEntity is an abstract type for a business object or entity that is persisted
    ///in persisten storage.
    ///This abstract class is derived from <see cref="BaseEntity{TId}"/> and add the audit data feature
    ///</summary>
    public abstract class BaseAuditableEntity<TId, TAuditId> : BaseEntity<TId>, IBaseAuditableEntity<TId, TAuditId>
	{
        /// <summary>
        ///  Record creation timestamp
        /// </summary>
        public DateTime CreatedUtc { get; set; }
        /// <summary>
        ///  Author external ID
        /// </summary>
        public TAuditId AuthorOid { get; set; }
        /// <summary>
        ///  Last modification datetime
        /// </summary>
        public DateTime ModifiedUtc { get; set; }
        /// <summary>
        ///  Last modification user ID
        /// </summary>
        public TAuditId EditorOid { get; set; }
    }

	/// <summary>
	/// Here the row ID is int but audit user identifiers are strings, unlike
	/// BaseAuditableEntityBrabenia.
	/// </summary>
	public abstract class BaseAuditableEntity : BaseAuditableEntity<int, string>;

	/// <summary>
	/// Key is a string and audit user identifiers are int.
	/// </summary>
	public abstract class BaseAuditableEntityBrabeniaKey : BaseAuditableEntityKey<string, int>;
}
