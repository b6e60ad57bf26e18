/*
 * Holds one node row of twenty-one properties, and only the nine strings are nullable. The ints,
 * the byte and both DateTimes always hold a value, so this shape cannot represent a null in those
 * columns.
 */
using System;


namespace Brabenia.Domain.Entities
{
    public class sp_ssFindAncestorsByXPathResult
    {
        public int iNodeID { get; set; }

        public string? vchrNodeKey { get; set; }

        public int iTypeID { get; set; }

        public string? vchrName { get; set; }

        public int iActive { get; set; }

        public int iAccessControlID { get; set; }

        /// <summary>
        /// Without an assignment this reads as DateTime.MinValue, since DateTime cannot be null.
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
        /// byte limits this value to the range 0 to 255.
        /// </summary>
        public byte iWorkUnit { get; set; }

        public int iSearchable { get; set; }

        public int iSearchTarget { get; set; }

        public string? vchrClassKey { get; set; }

        public string? vchrClassName { get; set; }
    }
}
