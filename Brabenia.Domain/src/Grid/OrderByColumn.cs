/*
 * A sort instruction: a column key and a direction string.
 */
namespace Brabenia.Domain.Grid
{
    public class OrderByColumn
    {
        public string Key { get; set; }
        public string Direction { get; set; }
    }
}
