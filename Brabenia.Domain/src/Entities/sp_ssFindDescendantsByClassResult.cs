/*
 * Holds a single nullable int, iNodeID, so rows may carry null.
 */
namespace Brabenia.Domain.Entities
{
    public class sp_ssFindDescendantsByClassResult
    {
        public int? iNodeID { get; set; }
    }
}
