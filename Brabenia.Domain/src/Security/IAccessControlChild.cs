/*
 * Marks a type that carries a settable int ChildAcOid property.
 */
namespace Brabenia.Domain.Security;

public interface IAccessControlChild
{
    int ChildAcOid { get; set; }
}
