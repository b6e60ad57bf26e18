/*
 * Minimal workflow record with only a numeric Oid and a Name.
 */
namespace Brabenia.Domain.Worflows
{
    public class MWorkflow
    {
        public int Oid { get; set; }
        public string Name { get; set; }
    }
}
