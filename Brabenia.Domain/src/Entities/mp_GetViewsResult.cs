/*
 * Declares a class with no members, so its instances carry no data.
 */
namespace Brabenia.Domain.Entities;

public class mp_GetViewsResult
{
}
