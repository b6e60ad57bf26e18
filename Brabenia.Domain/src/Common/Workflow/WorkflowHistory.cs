/*
 * Shapes for a workflow history grid. Each item is one queue entry with its time, workflow, step,
 * owner, router, active flag and group index. DataWorkflow groups items under a key with counts
 * and subgroups. WorkflowHistoryVM returns flat rows together with a total, aggregate results and
 * errors.
 */
using System;
using System.Collections.Generic;

namespace Brabenia.Domain.Common.Workflow;

public class ItemsWorkflow
{
    public int QueueOid
    {
        get;
        set;
    }

    public DateTime? Datetime
    {
        get;
        set;
    }

    public string Workflow
    {
        get;
        set;
    }

    public string Step
    {
        get;
        set;
    }

    public string Owner
    {
        get;
        set;
    }

    public string Router
    {
        get;
        set;
    }

    public bool Active
    {
        get;
        set;
    }

    public int GroupIndex
    {
        get;
        set;
    }
}

/// <summary>
/// Has no members, so it serializes as an empty object.
/// </summary>
public class Aggregates
{
}

public class DataWorkflow
{
    public string Key
    {
        get;
        set;
    }

    public int ItemCount
    {
        get;
        set;
    }

    public bool HasSubgroups
    {
        get;
        set;
    }

    public string Member
    {
        get;
        set;
    }

    public List<ItemsWorkflow> Items
    {
        get;
        set;
    }

    public Aggregates Aggregates
    {
        get;
        set;
    }

    public int SubgroupCount
    {
        get;
        set;
    }

    public List<object> Subgroups
    {
        get;
        set;
    }
}

public class WorkflowHistoryVM
{
    /// <summary>
    /// Flat rows; grouped data uses DataWorkflow instead.
    /// </summary>
    public List<ItemsWorkflow> Data
    {
        get;
        set;
    }

    public int Total
    {
        get;
        set;
    }

    public List<object> AggregateResults
    {
        get;
        set;
    }

    public List<object> Errors
    {
        get;
        set;
    }
}
