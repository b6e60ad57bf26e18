/*
 * Multi-line text input limited to 10000 characters unless configured otherwise. It is validated
 * by minimum length, then by presence when required.
 */
using Brabenia.Domain.Entities;

namespace Brabenia.Domain.Common.Controls;

public class TextAreaControl : InputControlBase
{
    public TextAreaControl()
    {
    }

    public TextAreaControl(MDisplayControl control, MethodControlsContext context) : base(control, context)
    {
        MaxLength = control.GetControlConfigurationValue(_coMaxlength, 10000);
    }

    public override bool IsValid()
    {
        ValidateMinChar();
        // Checked right after ValidateMinChar so that a failure it records ends validation; a
        // required empty value then fails without a message being set here.
        if (IsValidControl is false)
        {
            return IsValidControl;
        }
        else if (Required)
        {
            IsValidControl = !string.IsNullOrEmpty(ValueString);
            return IsValidControl;
        }
        else
        {
            IsValidControl = true;
            return IsValidControl;
        }
    }
}
