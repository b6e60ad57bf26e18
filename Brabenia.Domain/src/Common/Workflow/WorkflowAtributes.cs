/*
 * Shapes for a grid of workflow attributes. Each item row holds a name, a value and its raw form,
 * a data type, audit fields and flags. A data group bundles rows with grouping counts and a key.
 * The view model returns rows together with a total, aggregate results and errors.
 */
using System;
using System.Collections.Generic;

namespace Brabenia.Domain.Common.Workflow
{
    public class WorkflowAtributeItems
    {
        public string ModifiedBy { get; set; }
        public DateTime? ModifiedOn { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public bool Active { get; set; }
        public IList<object> Key { get; set; }
        public string DataType { get; set; }
        public IList<object> TemplateToken { get; set; }
        public bool IsVolatile { get; set; }
        public bool IsVolatileExternal { get; set; }
        public bool IsCiphered { get; set; }
        public int Sequence { get; set; }
        public bool CanShowMore { get; set; }
        public string RawValue { get; set; }
    }

    public class WorkflowAtributeData
    {
        /// <summary>
        /// Aggregates is the empty class declared with the workflow history shapes, so it carries
        /// no values.
        /// </summary>
        public Aggregates Aggregates { get; set; }
        public bool HasSubgroups { get; set; }
        public int SubgroupCount { get; set; }
        public string Member { get; set; }
        public int ItemCount { get; set; }
        public List<object> Subgroups { get; set; }
        public List<WorkflowAtributeItems> Items { get; set; }
        public string Key { get; set; }
    }

    /// <summary>
    /// Data holds item rows directly, not data groups, and Total gives the row count reported with
    /// them.
    /// </summary>
    public class WorkflowAtributeVM
    {
        public List<WorkflowAtributeItems> Data { get; set; }
        public int Total { get; set; }
        public List<object> AggregateResults { get; set; }
        public List<object> Errors { get; set; }
    }
}
