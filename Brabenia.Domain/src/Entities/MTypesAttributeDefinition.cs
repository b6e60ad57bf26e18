/*
 * Attaches an attribute definition to a type, with a per-type display name, default value,
 * sequence and Active flag; Encrypted is a nullable integer.
 */
using Brabenia.Domain.Common;
using System.ComponentModel.DataAnnotations;

namespace Brabenia.Domain.Entities
{
    public class MTypesAttributeDefinition : BaseAuditableEntityBrabenia, IActivable
    {
        public int AttributeDefinitionOid { get; set; }
        public int TypeOid { get; set; }
        public string DisplayName { get; set; }
        public int? Encrypted { get; set; }
        public string DefaultValue { get; set; }
        public int Active { get; set; }
        public int Sequence { get; set; }

        public virtual MAttributeDefinition AttributeDefinition { get; set; }
        public virtual MType Type { get; set; }
    }
}
