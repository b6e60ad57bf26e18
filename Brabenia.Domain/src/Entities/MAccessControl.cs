/*
 * Access control record identified by Key, with audit fields from its base class. It links to
 * access entries through the MAccessControlAccessEntry join entity, and contexts, displays, nodes,
 * sections, views and methods point back to it. Each collection starts as an empty list, so a
 * freshly built instance has no null navigations.
 */
using System.Collections.Generic;
using Brabenia.Domain.Common;

namespace Brabenia.Domain.Entities
{
    public class MAccessControl : BaseAuditableEntityBrabenia
    {
        public string Key { get; set; }
        public string Description { get; set; }

        public virtual ICollection<MAccessControlAccessEntry> AccessControlAccessEntries { get; set; } =
            new List<MAccessControlAccessEntry>();

        public virtual ICollection<MContext> Contexts { get; set; } = new List<MContext>();
        public virtual ICollection<MDisplay> Displays { get; set; } = new List<MDisplay>();
        public virtual ICollection<MNode> Nodes { get; set; } = new List<MNode>();
        public virtual ICollection<MSection> Sections { get; set; } = new List<MSection>();
        public virtual ICollection<MView> Views { get; set; } = new List<MView>();
        public virtual ICollection<MMethod> Methods { get; set; } = new List<MMethod>();
    }
}
