/*
 * Result row from starting an item: target, target step and target type ids, nesting definition
 * and nesting ids, and a name. Every id is nullable.
 */
using System;

namespace Brabenia.Domain.Entities
{
    public class sp_ssStartItemResult
    {	
        public Nullable<int> iTargetID {get; set;}
        public Nullable<int> iTargetStepID {get; set;}
        public Nullable<int> iTargetTypeID {get; set;}
        public Nullable<int> iNestingDefinitionID {get; set;}
        public Nullable<int> iNestingID {get; set;}
        public string vchrName {get; set;}

        public sp_ssStartItemResult()
        {
        }
    }
}
