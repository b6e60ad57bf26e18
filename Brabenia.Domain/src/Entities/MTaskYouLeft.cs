/*
 * Int-keyed entity naming an item by queue Oid, type name and name, with one UTC modification time
 * and one time-zone modification time.
 */
using Brabenia.Domain.Common;
using Ardalis.GuardClauses;
using System;

namespace Brabenia.Domain.Entities
{
    public class MTaskYouLeft : BaseEntity<int>
    {
        public int QueueOid { get; set; }
        public string TypeName { get; set; }
        public string Name { get; set; } = null;
        public DateTime ModifiedUtc { get; set; }
        public DateTime ModifiedTimeZone { get; set; }
    }
}
