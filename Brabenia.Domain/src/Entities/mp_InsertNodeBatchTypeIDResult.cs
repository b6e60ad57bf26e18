/*
 * Declares a memberless class, so an instance holds no values at all.
 */
namespace Brabenia.Domain.Entities;

public class mp_InsertNodeBatchTypeIDResult
{
}
