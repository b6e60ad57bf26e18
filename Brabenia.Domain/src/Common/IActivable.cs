/*
 * Marks entities whose integer Active state callers can read and set.
 */
namespace Brabenia.Domain.Common
{
    public interface IActivable
    {
        int Active { get; set; }
    }
}
