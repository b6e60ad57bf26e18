/*
 * Holds one nullable string, txtValue, which stays null until assigned.
 */
namespace Brabenia.Domain.Entities
{
    public class sp_ssGetLargeAttributeValueByADIDResult
    {
        public string? txtValue { get; set; }
    }
}
