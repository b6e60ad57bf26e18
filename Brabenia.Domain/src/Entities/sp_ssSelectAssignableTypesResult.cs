/*
 * Holds one row pairing a non-null int with a nullable name.
 */
namespace Brabenia.Domain.Entities
{
    public class sp_ssSelectAssignableTypesResult
    {
        public int iTypeID { get; set; }

        public string? vchrName { get; set; }
    }
}
