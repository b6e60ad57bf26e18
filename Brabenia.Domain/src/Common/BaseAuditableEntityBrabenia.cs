using Brabenia.Domain.Security;

namespace Brabenia.Domain.Common
{
    ///<summary>
    ///BaseAuditableEntityBrabenia is an abstract type for a business object or entity that is persisted
    ///using a persistence framework, such EF
    ///This abstract class is derived from <see cref="BaseAuditableEntity{TId,TAuditId}"/>
    ///and add the feature to be securable
    ///</summary>
    public abstract class BaseAuditableEntityBrabenia : BaseAuditableEntity<int, int>;

	/// <summary>
	/// Combines int row ID and int audit IDs with an access code.
	/// </summary>
	public abstract class BaseSecurableEntityBrabenia : BaseAuditableEntityBrabenia
        , IBaseSecurableEntity
    {
        /// <summary>
        /// Data Access Restriction Code (pointer to External Access Control) <see cref="IAccessControl"/> 
        /// </summary>
        public int Acid { get; set; }
    }

}
