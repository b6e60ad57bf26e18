/*
 * One row with workflow and step names, type and class ids, type key, name and display name; only
 * the two ids are non-nullable.
 */
namespace Brabenia.Domain.Entities;

public class sp_ssSelectPossibleChildQueuesResult
{
    public string? vchrWorkflowName { get; set; }
    public string? vchrStepName { get; set; }
    public int iTypeID { get; set; }
    public int iClassID { get; set; }
    public string? vchrTypeKey { get; set; }
    public string? vchrName { get; set; }
    public string? vchrDisplayName { get; set; }
}
