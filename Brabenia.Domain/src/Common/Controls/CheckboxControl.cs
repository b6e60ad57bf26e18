using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Entities;

namespace Brabenia.Domain.Common.Controls;

/// <summary>
/// Boolean field built for the checkbox and switch styles and for BOOLEAN data; it is a
/// SwitchControl, so when required only a checked (true) value passes. A stored value is kept,
/// read as a boolean ("1", "yes", "on" and the like count as true) and written as "True" or
/// "False".
/// </summary>
public class CheckboxControl : SwitchControl
{
    public CheckboxControl() { }

    public CheckboxControl(MDisplayControl control, MethodControlsContext context) : base(control, context)
    {
        // SwitchControl starts at "False"; a stored value wins over that start.
        if (DefaultValue.IsUseful())
            ValueString = DefaultValue.ToValidBoolean().ToString();
    }
}
