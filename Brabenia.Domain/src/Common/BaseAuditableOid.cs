namespace Brabenia.Domain.Common
{
    ///<summary>
    ///BaseEntity is an abstract type for a business object or entity that is persisted
    ///in persisten storage.
    ///This abstract class is derived from <see cref="BaseAuditable{TAuditId}"/> and add an integer row ID
    ///</summary>
	public abstract class BaseAuditableOid : BaseAuditable<int>
	{
        /// <summary>
        /// Row ID by integer
        /// </summary>
        public int Oid { get; set; }
	}
}
