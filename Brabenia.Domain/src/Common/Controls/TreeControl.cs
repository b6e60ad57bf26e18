/*
 * A tree input control whose only validation is a presence check on ValueString.
 */
using System;
using Brabenia.Domain.Entities;

namespace Brabenia.Domain.Common.Controls;
public class TreeControl : InputControlBase
{
    public TreeControl() { }
    public TreeControl(MDisplayControl control, MethodControlsContext context) : base(control, context)
    {
    }

    /// <summary>
    /// A required field needs a non-empty ValueString, otherwise the required message is set; an
    /// optional field is always valid. The value's content is never inspected.
    /// </summary>
    public override bool IsValid()
    {
        if (Required)
        {
            if (!String.IsNullOrEmpty(ValueString))
            {
                IsValidControl = true;
                return IsValidControl;
            }
            else
            {
                IsValidControl = false;
                SetValidationMessage(_coRequired);
                return IsValidControl;
            }
        }
        else
        {
            IsValidControl = true;
            return IsValidControl;
        }
    }
}
