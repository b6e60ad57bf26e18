/*
 * Named grouping of procedures, each of which points back to it through its ProcedureClassKey.
 */
using System.ComponentModel.DataAnnotations;
using Brabenia.Domain.Common;

namespace Brabenia.Domain.Entities
{
    public class MProcedureClass : BaseAuditableKey
    {
        public string Name { get; set; }

        public virtual ICollection<MProcedure> Procedures { get; set; } = new List<MProcedure>();
    }

}
