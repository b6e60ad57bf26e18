/*
 * Holds one row of three non-null ints and two nullable strings, vchrHREF and vchrName.
 */
namespace Brabenia.Domain.Entities
{
    public class sp_ssGetTypeAlternateViewsResult
    {
        public int iAlternateViewID { get; set; }

        public int iTypeID { get; set; }

        public string? vchrHREF { get; set; }

        public int iSequence { get; set; }

        public string? vchrName { get; set; }
    }
}
