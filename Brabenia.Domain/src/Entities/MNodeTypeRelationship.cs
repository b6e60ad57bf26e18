/*
 * Associates a node with a type by their ids, carrying its own display name and an Active flag.
 */
using Brabenia.Domain.Common;

namespace Brabenia.Domain.Entities
{
    public class MNodeTypeRelationship : BaseAuditableEntityBrabenia
    {
        public int NodeOid { get; set; }
        public int TypeOid { get; set; }
        public string DisplayName { get; set; }
        public int Active { get; set; }

        public virtual MNode Node { get; set; }
        public virtual MType Type { get; set; }
    }
}
