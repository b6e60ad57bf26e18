/*
 * Class definition grouping types. It holds a key, name, large and small icons, a link, int search
 * flags and an optional byte WorkUnit, and each instance starts with an empty Types list.
 */
using System.Collections.Generic;
using Brabenia.Domain.Common;

namespace Brabenia.Domain.Entities
{
    public class MClass : BaseAuditableEntityBrabenia, IDefinitionKey
    {
        public string Name { get; set; }
        public string Key { get; set; }
        public string IconLarge { get; set; }
        public string IconSmall { get; set; }
        public string HRef { get; set; }
        public int Searchable { get; set; }
        public int SearchTarget { get; set; }
        public byte? WorkUnit { get; set; }
        public int Active { get; set; }

        public virtual ICollection<MType> Types { get; set; } = new List<MType>();
    }
}
