/*
 * Represents an on/off input whose value starts as "False"; when required, validation passes only
 * if the value converts to true.
 */
using System;
using Brabenia.Domain.Entities;

namespace Brabenia.Domain.Common.Controls;

public class SwitchControl : InputControlBase
{
    public SwitchControl(MDisplayControl control, MethodControlsContext context) : base(control, context)
    {
        ValueString = "False";
    }

    public SwitchControl()
    {
    }

    public override bool IsValid()
    {
        if (Required)
        {
            IsValidControl = !string.IsNullOrEmpty(ValueString);
            SetValidationMessage(_coRequired);
            if (IsValidControl)
            {
                // Convert.ToBoolean accepts "True" or "False" in any case and throws
                // FormatException for other text, so the value must hold one of these.
                bool isValuBool = Convert.ToBoolean(ValueString);
                IsValidControl = isValuBool;
                return IsValidControl;
            }
            else 
                return IsValidControl;

        }
        else
        {
            IsValidControl = true;
            return IsValidControl;
        }
    }
}
