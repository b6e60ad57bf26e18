/*
 * Action type with a numeric Oid and a string key that can name a default action info. Access
 * control entries refer to it, and MActionClassType places it in action classes.
 */
using System.Collections.Generic;

namespace Brabenia.Domain.Entities
{
    public class MActionType
    {
        public int ActionTypeOid { get; set; }
        public string ActionTypeKey { get; set; }
        public int? DefaultActionInfoOid { get; set; }

        public virtual MActionInfo DefaultActionInfo { get; set; }

        public virtual ICollection<MAccessControlEntry> AccessControlEntries { get; set; } =
            new List<MAccessControlEntry>();

        public virtual ICollection<MActionClassType> ActionClassTypes { get; set; } = new List<MActionClassType>();
    }
}
