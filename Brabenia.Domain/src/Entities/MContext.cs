/*
 * Context record tied to an access control through Acid and an XPath, implementing IAccessControl.
 * Methods and views refer to it through collections that start empty.
 */
using System.Collections.Generic;
using Brabenia.Domain.Common;
using Brabenia.Domain.Security;

namespace Brabenia.Domain.Entities
{
    public class MContext : BaseAuditableKey, IAccessControl
    {
        public int ContextOid { get; set; }
        public int Acid { get; set; }
        public string XPath { get; set; }

        public virtual MAccessControl AccessControl { get; set; }
        public virtual ICollection<MMethod> Methods { get; set; } = new List<MMethod>();
        public virtual ICollection<MView> Views { get; set; } = new List<MView>();
    }
}
