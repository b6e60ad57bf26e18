/*
 * Declares the same ten all-nullable properties as sp_ssSelectAccessClassResult, in the same
 * order, so a row of either shape can be copied field by field.
 */
namespace Brabenia.Domain.Entities
{
    public class sp_ssSelectAccessTypeResult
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
