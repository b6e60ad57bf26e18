namespace Brabenia.Domain.Common
{
    ///<summary>
    ///BaseEntity is an abstract type for a business object or entity that is persisted
    ///in persisten storage.
    ///This abstract class is derived from <see cref="BaseAuditable{TAuditId}"/> and add a key
    ///</summary>
    public abstract class BaseAuditableKey : BaseAuditable<int>
    {
        /// <summary>
        /// Specific Key Info
        /// </summary>
        public string Key { get; set; }
    }
}
