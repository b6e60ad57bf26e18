/*
 * Holds the flat values of one task as listed in a queue: names, keys, sender, time sent and the
 * queue's numeric id, with no behaviour of its own.
 */
using System;
using Brabenia.Domain.Common;

namespace Brabenia.Domain.Entities
{
    /// <summary>
    /// Task as shown in a queue: its step, sender and direction.
    /// </summary>
    public class MTask : BaseAuditableKey
    {
        public int Oid { get; set; }
        public string Title { get; set; }
        public string TypeName { get; set; }
        public string ProcessName { get; set; }
        public string StepName { get; set; }
        public string SentBy { get; set; }
        /// <summary>
        /// Being a non-nullable DateTime, an unset value reads as DateTime.MinValue, not null.
        /// </summary>
        public DateTime SentAt { get; set; }
        public bool IsSelected { get; set; }
        /// <summary>
        /// Defaults to 0 when not assigned.
        /// </summary>
        public int QueueOid { get; set; }
        public string StepKey { get; set; }
        public string TypeKey { get; set; }
        public string Direction { get; set; }
    }
}
