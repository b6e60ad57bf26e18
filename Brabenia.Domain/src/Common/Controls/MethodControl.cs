/*
 * A non-interactive control that exposes the display control's XML and the XML of its ActionInfo;
 * it is never required and always passes validation.
 */
using Brabenia.Domain.Entities;

namespace Brabenia.Domain.Common.Controls;

public class MethodControl : NoInteractiveControl
{
    public MethodControl() { }

    public MethodControl(MDisplayControl control, MethodControlsContext context) : base(control, context)
    {
        XmlConfig = DisplayControl?.XmlConfig;
        // Null when ActionInfo is null, unlike GetActionXml below, which returns "".
        XmlActionInfo = DisplayControl?.ActionInfo?.XmlConfig;
    }
    public string XmlConfig { get; set; }
    public string XmlActionInfo { get; set; }

    /// <summary>
    /// Reads the current DisplayControl rather than the XmlConfig copy, and gives an empty string
    /// when there is none.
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
    /// The setter passes false to the base whatever is assigned, so Required stays false here and
    /// in BaseControl.
    /// </summary>
    public override bool Required { get => false; set => base.Required = false; }
}
