/*
 * A non-interactive control that accepts no input, so IsValid always marks it valid and never sets
 * a validation message.
 */
using System.Text.Json;
using Brabenia.Domain.Entities;

namespace Brabenia.Domain.Common.Controls;
public class SeparatorControl : NoInteractiveControl
{
    public SeparatorControl()
    {
    }

    public SeparatorControl(MDisplayControl control, MethodControlsContext context) : base(control, context)
    {
    }

    public override bool IsValid()
    {
        IsValidControl = true;
        return IsValidControl;
    }
}
