/*
 * Marks a type that carries a settable int Acid property.
 */
namespace Brabenia.Domain.Security;

public interface IAccessControl
{
    int Acid { get; set; }
}
