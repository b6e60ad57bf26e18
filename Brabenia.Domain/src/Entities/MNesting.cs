/*
 * Links a parent node to a child node by their ids under a nesting definition, with navigation
 * properties to all three; Active defaults to 0.
 */
using Ardalis.GuardClauses;
using Brabenia.Domain.Common;

namespace Brabenia.Domain.Entities
{
    public class MNesting : BaseAuditableEntityBrabenia, IActivable
    {

        public int NestingDefinitionOid { get; set; }
        public int ParentNodeOid { get; set; }
        public int ChildNodeOid { get; set; }
        public int Active { get; set; } = 0;

        public virtual MNode ChildNode { get; set; }

        public virtual MNestingDefinition NestingDefinition  { get; set; }

        public virtual MNode ParentNode  { get; set; }
    }
}
