/*
 * Int-keyed entity recording one step by its key and name, and whether it is completed.
 */
using Brabenia.Domain.Common;
using Ardalis.GuardClauses;

namespace Brabenia.Domain.Entities
{
    public class MTaskLinearHistory : BaseEntity<int>
    {
        public string StepKey { get; set; }
        public string Name { get; set; }
        public bool IsCompleted { get; set; }
    }
}
