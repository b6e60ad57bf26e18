/*
 * Rule for nesting nodes of a child type under a parent type. Its count, ordering and flag columns
 * are plain integers, and Nestings collects the MNesting rows made under the rule.
 */
using Brabenia.Domain.Common;

namespace Brabenia.Domain.Entities
{
    public class MNestingDefinition : BaseAuditableEntityBrabenia, IActivable
    {
        public int ParentTypeOid { get; set; }
        public int ChildTypeOid { get; set; }
        public int MaxInstances { get; set; }
        public int NumSpawn { get; set; }
        public int Sequence { get; set; }
        public int Primary { get; set; }
        public int Container { get; set; }
        public string DisplayName { get; set; }
        public int Active { get; set; }

        public virtual MType ChildType { get; set; }
        public virtual MType ParentType { get; set; }
        public virtual ICollection<MNesting> Nestings { get; set; } = new List<MNesting>();
    }
}
