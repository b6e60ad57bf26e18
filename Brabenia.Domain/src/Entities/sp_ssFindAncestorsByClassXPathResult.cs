/*
 * Holds one node row with its type and class columns: nine ints, two DateTimes, one byte and nine
 * nullable strings. The same properties, with the same names and types, appear in
 * sp_ssFindAncestorsByXPathResult, sp_ssFindDescendantsByClassXPathResult and
 * sp_ssFindDescendantsByXPathResult.
 */
using System;


namespace Brabenia.Domain.Entities
{
    public class sp_ssFindAncestorsByClassXPathResult
    {
        public int iNodeID { get; set; }

        public string? vchrNodeKey { get; set; }

        public int iTypeID { get; set; }

        public string? vchrName { get; set; }

        public int iActive { get; set; }

        public int iAccessControlID { get; set; }

        /// <summary>
        /// DateTime is a non-nullable struct, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime dtCreated { get; set; }

        public DateTime dtModified { get; set; }

        public int iCreatedByID { get; set; }

        public int iModifiedByID { get; set; }

        public int iClassID { get; set; }

        public string? vchrTypeKey { get; set; }

        public string? vchrTypeName { get; set; }

        public string? vchrIconSRC { get; set; }

        public string? vchrTreeIconSRC { get; set; }

        public string? vchrHREF { get; set; }

        /// <summary>
        /// Declared as byte, so it holds only 0 to 255, unlike the int properties around it.
        /// </summary>
        public byte iWorkUnit { get; set; }

        public int iSearchable { get; set; }

        public int iSearchTarget { get; set; }

        public string? vchrClassKey { get; set; }

        public string? vchrClassName { get; set; }
    }
}
