/*
 * Marks a type that carries a settable int ParentAcOid property.
 */
namespace Brabenia.Domain.Security;

public interface IAccessControlParent
{
    int ParentAcOid { get; set; }
}
