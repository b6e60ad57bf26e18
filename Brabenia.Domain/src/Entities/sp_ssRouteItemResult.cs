/*
 * Holds one row of five nullable ints and a nullable vchrName, so any of these columns may be
 * null.
 */
namespace Brabenia.Domain.Entities
{
    public class sp_ssRouteItemResult
    {
        public int? iTargetID { get; set; }

        public int? iTargetStepID { get; set; }

        public int? iTargetTypeID { get; set; }

        public int? iNestingDefinitionID { get; set; }

        public int? iNestingID { get; set; }

        public string? vchrName { get; set; }
    }
}
