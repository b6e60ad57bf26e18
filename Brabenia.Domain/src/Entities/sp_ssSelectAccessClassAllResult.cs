/*
 * Holds one row: two non-null ints, one nullable int and one nullable string.
 */
namespace Brabenia.Domain.Entities
{
    public class sp_ssSelectAccessClassAllResult
    {
        public int iActionTypeID { get; set; }

        public string? vchrActionTypeKey { get; set; }

        public int? iDefaultActionInfoID { get; set; }

        public int iSequence { get; set; }
    }
}
