/*
 * A memberless class; an instance holds no values at all.
 */
namespace Brabenia.Domain.Entities;

public class mp_GetNextRelativeSequenceResult
{
}
