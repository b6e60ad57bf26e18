/*
 * Result row shape carrying one string segment per row.
 */
namespace Brabenia.Domain.Entities
{
    public class fn_selectSplitResult
    {
        public string segment { get; set; }
    }
}
