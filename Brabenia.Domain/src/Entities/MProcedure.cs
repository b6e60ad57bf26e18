/*
 * Access-controlled procedure keyed through BaseAuditableKey and belonging to a procedure class.
 * It groups the methods and workflow rows that refer to it by ProcedureKey.
 */
using Brabenia.Domain.Common;
using Brabenia.Domain.Security;

namespace Brabenia.Domain.Entities
{
    public class MProcedure : BaseAuditableKey, IAccessControl
    {
        public string ProcedureClassKey { get; set; }
        public int Acid { get; set; }
        public string Name { get; set; }

        public virtual ICollection<MMethod> Methods { get; set; } = new List<MMethod>();
        public virtual MProcedureClass ProcedureClass { get; set; }
        public virtual ICollection<MProcedureWorkflow> ProcedureWorkflows { get; set; } = new List<MProcedureWorkflow>();
    }
}
