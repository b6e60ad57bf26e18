/*
 * Access entry that pairs a permission with a node through required Oids and matching navigations.
 * It is linked to access controls through the MAccessControlAccessEntry join.
 */
using System.Collections.Generic;
using Brabenia.Domain.Common;

namespace Brabenia.Domain.Entities
{
    public class MAccessEntry : BaseAuditableEntityBrabenia
    {
        public int PermissionOid { get; set; }
        public int NodeOid { get; set; }

        public virtual MNode Node { get; set; }
        public virtual MPermission Permission { get; set; }

        public virtual ICollection<MAccessControlAccessEntry> AccessControlAccessEntries { get; set; } =
            new List<MAccessControlAccessEntry>();
    }
}
