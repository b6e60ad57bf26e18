/*
 * Container for the list of MTreeNode objects that make up a tree.
 */
using System.Collections.Generic;

namespace Brabenia.Domain.Entities.Tree
{
    public class MTreeNodes
    {
        public List<MTreeNode> TreeNodes { get; set; }
    }
}
