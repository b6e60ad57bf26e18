/*
 * Access control entry described by an XPath and its reverse, an optional checksum, an ownership
 * value and optional class, type and user Oids. It references an action type by key and,
 * optionally, an action info.
 */
using Brabenia.Domain.Common;

namespace Brabenia.Domain.Entities
{
    public class MAccessControlEntry : BaseAuditableEntityBrabenia
    {
        public string XPath { get; set; }
        public string XPathReverse { get; set; }
        public int? CheckSum { get; set; }
        public int Ownership { get; set; }
        public int? ClassOid { get; set; }
        public int? TypeOid { get; set; }
        public int? UserOid { get; set; }
        public string ActionTypeKey { get; set; }
        public int? ActionInfoOid { get; set; }
        public int Active { get; set; }

        public virtual MActionInfo ActionInfo { get; set; }
        public virtual MActionType ActionType { get; set; }
    }
}
