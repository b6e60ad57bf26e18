/*
 * Audited row linking a procedure, by its key, to a node id.
 */
using Brabenia.Domain.Common;

namespace Brabenia.Domain.Entities
{
    public class MProcedureWorkflow : BaseAuditableEntityBrabenia
    {
        public string ProcedureKey { get; set; }
        public int NodeOid { get; set; }

        public virtual MProcedure Procedure { get; set; }

    }
}
