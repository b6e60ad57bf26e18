/*
 * Data type keyed through its base class, with an Active flag and the attribute definitions that
 * use it.
 */
using System.Collections.Generic;
using Brabenia.Domain.Common;

namespace Brabenia.Domain.Entities
{
    public class MDataType : BaseAuditableKey
    {
        public int Active { get; set; }

        public virtual ICollection<MAttributeDefinition> AttributeDefinitions { get; set; } =
            new List<MAttributeDefinition>();
    }
}
