/*
 * Base for display-only controls, marking each one built from a display control with the
 * noneinteractive validator.
 */
using Brabenia.Domain.Entities;

namespace Brabenia.Domain.Common.Controls;

public class NoInteractiveControl:BaseControl
{
    public NoInteractiveControl() { }
    protected NoInteractiveControl(MDisplayControl control, MethodControlsContext context) : base(control, context)
    {
        Validator = "noneinteractive";
    }
}
