/*
 * Named display class, keyed through its base class, grouping the displays assigned to it.
 */
using System.Collections.Generic;
using Brabenia.Domain.Common;

namespace Brabenia.Domain.Entities
{
    public class MDisplayClass : BaseAuditableKey
    {
        public string Name { get; set; }

        public virtual ICollection<MDisplay> Displays { get; set; } = new List<MDisplay>();
    }
}
