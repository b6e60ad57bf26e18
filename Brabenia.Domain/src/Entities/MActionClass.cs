/*
 * Action class identified by a string key, grouping action types through MActionClassType links.
 */
using System.Collections.Generic;

namespace Brabenia.Domain.Entities
{
    public class MActionClass
    {
        public string ActionClassKey { get; set; }

        public virtual ICollection<MActionClassType> ActionClassTypes { get; set; } =
            new List<MActionClassType>();
    }
}
