using Brabenia.Domain.Security;

namespace Brabenia.Domain.Common
{
    /// <summary>
    /// Auditable entity with an int Oid that is guarded by an access control.
    /// </summary>
    public interface IBaseSecurableEntity : IBaseAuditableEntity<int, int>, IAccessControl
    {
    }
}
