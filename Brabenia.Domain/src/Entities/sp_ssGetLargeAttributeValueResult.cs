/*
 * Holds one nullable string, txtValue, which stays null until assigned.
 */
namespace Brabenia.Domain.Entities
{
    public class sp_ssGetLargeAttributeValueResult
    {
        public string? txtValue { get; set; }
    }
}
