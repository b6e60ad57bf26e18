/*
 * Same target shape as the other backward list, but with iNodeLevel in place of iLevel and every
 * member nullable.
 */
namespace Brabenia.Domain.Entities;

public class sp_ssSelectBackwardWorkflowTargets_NewResult
{
    public int? iStepID { get; set; }

    public string? vchrStepName { get; set; }

    public int? iQueueID { get; set; }

    public int? iNodeLevel { get; set; }

    public int? iUserID { get; set; }

    public string? vchrName { get; set; }
}
