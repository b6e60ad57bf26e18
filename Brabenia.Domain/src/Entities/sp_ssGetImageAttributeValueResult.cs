/*
 * Carries one nullable byte array, imgValue, holding raw bytes per row.
 */
namespace Brabenia.Domain.Entities
{
    public class sp_ssGetImageAttributeValueResult
    {
        public byte[]? imgValue { get; set; }
    }
}
