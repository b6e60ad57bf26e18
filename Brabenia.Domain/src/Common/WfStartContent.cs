/*
 * Holds a request to start a workflow processor: its key, its kind, the control values to pass in
 * and a flag that forces the start.
 */
using System.Collections.Generic;
using Brabenia.Domain.Grid;
#pragma warning disable CS8618

namespace Brabenia.Domain.Common;

public class WfStartContent
{
    public WfStartContent()
    {
        Controls = new List<CeldValue>();
        // Kind defaults to Auto. The keyed constructor runs this one first and then overrides the
        // kind, so Controls is never left null.
        ProcessorKind = "Auto";
    }

    public WfStartContent(string processorKey, string processorKind = "Auto") : this()
    {
        ProcessorKey = processorKey;
        ProcessorKind = processorKind;
    }

    public List<CeldValue> Controls
    {
        get;
        set;
    }

    public string ProcessorKey
    {
        get;
        set;
    }

    public string ProcessorKind
    {
        get;
        set;
    }

    public bool ForceStart
    {
        get;
        set;
    }
}
