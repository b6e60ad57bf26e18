/*
 * Node type definition inside a class, with key, name, icons, link and default display key,
 * optional search and ordering columns, and an Active flag. It holds the other side of several
 * relationships: nodes of this type, node-type links, alternate views, attribute definitions, and
 * two sets of nesting definitions.
 */
using System.ComponentModel.DataAnnotations;
using Brabenia.Domain.Common;

namespace Brabenia.Domain.Entities
{
    public class MType : BaseAuditableEntityBrabenia, IDefinitionKey, IActivable
    {
        public int ClassOid { get; set; }
        public string Key { get; set; }
        public string Name { get; set; }
        public string IconLarge { get; set; }
        public string IconSmall { get; set; }
        public string HRef { get; set; }
        public string DisplayKey { get; set; }
        /// <summary>
        /// WorkUnit, Searchable, SearchTarget and Sequence are nullable, so unset values come
        /// through as null rather than 0.
        /// </summary>
        public byte? WorkUnit { get; set; }
        public int? Searchable { get; set; }
        public int? SearchTarget { get; set; }
        public int? Sequence { get; set; }
        public int Active { get; set; }

        public virtual MClass Class { get; set; }
        public virtual ICollection<MAlternateView> AlternateViews { get; set; } = new List<MAlternateView>();
        public virtual ICollection<MNestingDefinition> NestingDefinitionChildTypes { get; set; } = new List<MNestingDefinition>();
        public virtual ICollection<MNestingDefinition> NestingDefinitionParentTypes { get; set; } = new List<MNestingDefinition>();
        public virtual ICollection<MNodeTypeRelationship> NodeTypeRelationships { get; set; } = new List<MNodeTypeRelationship>();
        public virtual ICollection<MNode> Nodes { get; set; } = new List<MNode>();
        public virtual ICollection<MTypesAttributeDefinition> TypesAttributeDefinitions { get; set; } = new List<MTypesAttributeDefinition>();
    }
}
