using Brabenia.Domain.Common.Controls;
using Brabenia.Domain.Enums;

namespace Brabenia.WebUI.Shared.Method;

/// <summary>
/// A method with its controls, ready to be shown.
/// </summary>
public class MethodVM
{
    public int Oid { get; set; }
    public int Acid { get; set; }
    public string Name { get; set; }
    public List<BaseControl> Controls { get; set; }
    public string Description { get; set; }
    public string XmlConfig { get; set; }
    public MethodViewMode ViewMode { get; set; }
    public List<string> Actions { get; set; }
    public string Prefix { get; set; }
    public bool Editable { get; set; }
    public string DisplayKey { get; set; }
    public string ProcedureKey { get; set; }
    public string SaveButtonText { get; set; }
    public int Sequence { get; set; }

    /// <summary>
    /// Called once the model is complete. Nothing in its callers shows what observer information
    /// there is, so it leaves the model as it is.
    /// </summary>
    public void FillObserversInfo()
    {
    }
}
