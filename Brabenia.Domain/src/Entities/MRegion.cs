/*
 * Keyed, access-controlled region that groups the methods and views placed in it; both point back
 * to it through their RegionKey.
 */
using System.ComponentModel.DataAnnotations;
using Brabenia.Domain.Common;
using Brabenia.Domain.Security;

namespace Brabenia.Domain.Entities
{
    public class MRegion : BaseAuditableKey, IAccessControl
    {
        public string Name { get; set; }
        public int Acid { get; set; }

        public virtual ICollection<MMethod> Methods { get; set; } = new List<MMethod>();
        public virtual ICollection<MView> Views { get; set; } = new List<MView>();
    }
}
