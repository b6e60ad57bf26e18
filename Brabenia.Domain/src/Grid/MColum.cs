/*
 * Pairs a column key with its display name.
 */
namespace Brabenia.Domain.Grid
{
    public class MColum
    {
        public string? Key { get; set; }        
        public string? Name { get; set; }
    }
}
