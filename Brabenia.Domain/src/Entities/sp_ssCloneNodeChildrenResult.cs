/*
 * Holds one nullable int, iChildNodeID, so each row may carry null.
 */
namespace Brabenia.Domain.Entities
{
    public class sp_ssCloneNodeChildrenResult
    {
        public int? iChildNodeID { get; set; }
    }
}
