namespace Brabenia.Domain.Common
{
    ///<summary>
    ///BaseEntity is an abstract type for a business object or entity that is persisted
    ///in persisten storage.
    ///This abstract class is derived from <see cref="BaseEntityKey{TKey}"/> and add the audit data feature
    ///</summary>
    public abstract class BaseAuditableEntityKey<TId, TAuditId> : BaseEntityKey<TId>
        , IBaseAuditableEntityKey<TId, TAuditId>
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
}
