/*
 * A non-interactive control holding the display control's XML and action XML, plus
 * ReportDisplayKey, INodeId and CoNodes properties that this class does not fill. It is never
 * required and always valid.
 */
using Brabenia.Domain.Entities;

namespace Brabenia.Domain.Common.Controls;

public class ReportControl : NoInteractiveControl
{
    public ReportControl() { }

    public ReportControl(MDisplayControl control, MethodControlsContext context) : base(control, context)
    {
        XmlConfig = DisplayControl?.XmlConfig;
        // ActionInfo may be null, as GetActionXml also allows.
        XmlActionInfo = DisplayControl?.ActionInfo?.XmlConfig;
    }
    public string XmlConfig { get; set; }
    public string XmlActionInfo { get; set; }
    public string ReportDisplayKey { get; set; }
    public string INodeId { get; set; }
    public string CoNodes { get; set; }

    /// <summary>
    /// Reads the current DisplayControl and gives an empty string when it is null.
    /// </summary>
    public string GetXmlConfig()
    {
        return DisplayControl == null ? "" : DisplayControl?.XmlConfig;
    }
    public string GetActionXml()
    {
        return DisplayControl == null
            ? ""
            : DisplayControl.ActionInfo == null
                ? ""
                : DisplayControl?.ActionInfo.XmlConfig;
    }
    public override bool IsValid()
    {
        return true;
    }

    /// <summary>
    /// Assignments reach the base only as false, so the control stays optional.
    /// </summary>
    public override bool Required
    {
        get => false;
        set => base.Required = false;
    }
}
