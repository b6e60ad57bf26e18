/*
 * Holds one node row of twenty-one properties, of which only the nine strings accept null. Its
 * layout matches sp_ssFindDescendantsByClassXPathResult in name, type and order.
 */
using System;


namespace Brabenia.Domain.Entities
{
    public class sp_ssFindDescendantsByXPathResult
    {
        public int iNodeID { get; set; }

        public string? vchrNodeKey { get; set; }

        public int iTypeID { get; set; }

        public string? vchrName { get; set; }

        public int iActive { get; set; }

        public int iAccessControlID { get; set; }

        /// <summary>
        /// Reads as DateTime.MinValue when never assigned, since DateTime is a value type.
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
        /// Being a byte, this value is confined to 0 through 255, unlike the int properties.
        /// </summary>
        public byte iWorkUnit { get; set; }

        public int iSearchable { get; set; }

        public int iSearchTarget { get; set; }

        public string? vchrClassKey { get; set; }

        public string? vchrClassName { get; set; }
    }
}
