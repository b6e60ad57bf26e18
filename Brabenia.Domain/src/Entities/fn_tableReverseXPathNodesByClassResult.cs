/*
 * Result row shape with nullable level, parent and child node ids, and an XPath string.
 */
using System;

namespace Brabenia.Domain.Entities
{
    public class fn_tableReverseXPathNodesByClassResult
    {
        public Nullable<int> iLevel { get; set; }
        public Nullable<int> iParentNodeID { get; set; }
        public Nullable<int> iChildNodeID { get; set; }
        public string vchrXPath { get; set; }
    }
}
