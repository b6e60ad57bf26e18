/*
 * Attribute definition: its key, display name, data type key and int flags for Active, OnNode and
 * Searchable, plus a Sequence. MAttribute.GetValue and SetValue switch on DataTypeKey to pick
 * between the Value, TxtValue and ImgValue columns of each attribute that uses this definition.
 */
using System.Collections.Generic;
using Brabenia.Domain.Common;

namespace Brabenia.Domain.Entities
{
    public class MAttributeDefinition : BaseAuditableEntityBrabenia, IDefinitionKey
    {
        public string DataTypeKey { get; set; }
        public string Key { get; set; }
        public string Name { get; set; }
        public int Active { get; set; }
        public int OnNode { get; set; }
        public int Searchable { get; set; }
        public int Sequence { get; set; }

        public virtual MDataType DataType { get; set; }

        public virtual ICollection<MAttribute> Attributes { get; set; } = new List<MAttribute>();
        public virtual ICollection<MTypesAttributeDefinition> TypesAttributeDefinitions { get; set; } =
            new List<MTypesAttributeDefinition>();
        public virtual ICollection<MDisplayControl> DisplayControls { get; set; } = new List<MDisplayControl>();
    }
}
