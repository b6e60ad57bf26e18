/*
 * One catalog choice, carried as key, value and display text strings.
 */
namespace Brabenia.Domain.Grid
{
    public class CatItem
    {
        public string? Key { get; set; }
        public string? Value { get; set; }
        public string? Text { get; set; }
    }
}
