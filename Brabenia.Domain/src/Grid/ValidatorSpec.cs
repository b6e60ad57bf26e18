/*
 * Describes one validator: a key, an operator, a type with its source, and a comparison value.
 */
namespace Brabenia.Domain.Grid
{
    public class ValidatorSpec
    {
        public string Key { get; set; }
        public string Operator { get; set; }
        public string Type { get; set; }
        public string TypeSource { get; set; }
        public object Value { get; set; }
    }
}
