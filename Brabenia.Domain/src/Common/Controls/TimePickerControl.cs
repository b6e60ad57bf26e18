/*
 * Validates a 12-hour time text field. IsValid sets IsValidControl on every path and, on failure,
 * sets either the required message or the pattern message.
 */
using System.Text.RegularExpressions;
using Brabenia.Domain.Entities;

namespace Brabenia.Domain.Common.Controls;
public class TimePickerControl : InputControlBase
{
    public TimePickerControl() { }
    public TimePickerControl(MDisplayControl control, MethodControlsContext context) : base(control, context)
    {
    }

    /// <summary>
    /// A required field needs a non-empty value that also matches the pattern: '9:05 a.m.' passes,
    /// while '9:05 PM' gets the pattern message.
    /// </summary>
    public override bool IsValid()
    {
        if (Required)
        {
            IsValidControl = !string.IsNullOrEmpty(ValueString);
            if (IsValidControl)
            {
                if (IsValidTime(ValueString))
                {
                    return IsValidControl;
                }
                else
                {
                    IsValidControl = false;
                    SetValidationMessage(_coPattern);
                    return IsValidControl;
                }
            }
            else
            {
                SetValidationMessage(_coRequired);
                return IsValidControl;
            }
        }
        else
        {
            // When the field is optional, an empty value is valid, but any text entered must still
            // match.
            var isEmpty = string.IsNullOrEmpty(ValueString);
            if (isEmpty)
            {
                IsValidControl = true;
                return IsValidControl;
            }
            else
            {
                if (IsValidTime(ValueString))
                {
                    IsValidControl = true;
                    return IsValidControl;
                }
                else
                {
                    IsValidControl = false;
                    SetValidationMessage(_coPattern);
                    return IsValidControl;
                }
            }
        }
    }
    private bool IsValidTime(string valueString)
    {
        // Checks shape only: one or two digits, a colon, two digits, a space, then lowercase
        // 'a.m.' or 'p.m.'. The hour and minute values aren't range-checked.
        var reg = new Regex(@"^\d{1,2}:\d{2} (a\.m\.|p\.m\.)$");
        return reg.IsMatch(valueString);
    }

}
