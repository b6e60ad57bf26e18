/*
 * Non-interactive control that shows fixed text: its type is set to "TextOnly" and the text comes
 * from the "display" parameter as its default value.
 */
using Brabenia.Domain.Entities;

namespace Brabenia.Domain.Common.Controls;

public class TextOnlyControl : NoInteractiveControl
{
    private const string _PARAMETER_DISPLAY = "display";

    public TextOnlyControl()
    {
    }

    public TextOnlyControl(MDisplayControl control, MethodControlsContext context) : base(control, context)
    {
        Type = "TextOnly";
        var display = DisplayControl.GetParameterValue<string>(_PARAMETER_DISPLAY);

        DefaultValue = display;
    }
}
