/*
 * Holds one flat queue history entry: nesting and queue numbers, optional workflow and step, the
 * from and to users, and a creation time.
 */
using System;

namespace Brabenia.Domain.Entities;

public class mp_GetQueueHistoryFlatResult
{
    public int NestingOid { get; set; }

    public int QueueOid { get; set; }

    /// <summary>
    /// bool? gives three states: true, false, or null when no value is set.
    /// </summary>
    public bool? NestingActive { get; set; }

    public int? WorkflowOid { get; set; }

    public string WorkflowName { get; set; }

    public string WorkflowKey { get; set; }

    public string QueueName { get; set; }

    public string StepKey { get; set; }

    public int? StepOid { get; set; }

    public string StepName { get; set; }

    public string UserNameFrom { get; set; }

    public int UserOidFrom { get; set; }

    public int UserOidTo { get; set; }

    public string UserNameTo { get; set; }

    public DateTime Created { get; set; }
}
