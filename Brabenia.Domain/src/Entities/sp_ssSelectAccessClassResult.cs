/*
 * Holds one row in which every property is nullable: seven ints and three strings, including
 * txtActionXML. sp_ssSelectAccessTypeResult declares the same ten properties in the same order.
 */
namespace Brabenia.Domain.Entities
{
    public class sp_ssSelectAccessClassResult
    {
        public int? iNodeID { get; set; }

        public int? iNestingID { get; set; }

        public int? iParentNodeID { get; set; }

        public string? vchrTypeKey { get; set; }

        public string? vchrActionTypeKey { get; set; }

        public int? iActionTypeID { get; set; }

        public int? iActionInfoID { get; set; }

        public int? iClassSequence { get; set; }

        public int? iNodeSequence { get; set; }

        public string? txtActionXML { get; set; }
    }
}
