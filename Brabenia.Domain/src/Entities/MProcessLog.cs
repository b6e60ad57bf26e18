/*
 * Audited log message of a given message type, attached to a process through its ProcessKey.
 */
using System;
using Brabenia.Domain.Common;

namespace Brabenia.Domain.Entities
{
    public class MProcessLog : BaseAuditableEntityBrabenia
    {
        public Guid ProcessKey { get; set; }
        public string MessageType { get; set; }
        public string Message { get; set; }
    }
}
