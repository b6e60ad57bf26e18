/*
 * Records one cell value seen in a unique column, with its display text and row identifier.
 */
namespace Brabenia.Domain.Grid
{
    public class MUniqueColum
    {
        public string? ColumnKey { get; set; }
        public string? ColumnValue { get; set; }
        public string? ColumnText { get; set; }
        public string? RowUid { get; set; }
    }
}
