using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Entities;
using System.Text.RegularExpressions;

namespace Brabenia.Domain.Common.Controls;

public class TextControl : InputControlBase
{
    public TextControl()
    {
    }

    /// <summary>
    /// Generic Implementation of a text InputControl.
    /// </summary>
    /// <param name="control"></param>
    /// <param name="context"></param>
    public TextControl(MDisplayControl control, MethodControlsContext context) : base(control, context)
    {
        // Length limit defaults to 255 when not configured.
        MaxLength = control.GetControlConfigurationValue(_coMaxlength, 255);
    }

    /// <summary>
    /// if Required, check if value of control is not empty;
    /// The value cannot be empty if it's required.
    ///
    /// if Regex Pattern is specified,
    /// the pattern must match with the value's entered.
    ///
    /// </summary>
    /// <returns></returns>
    public override bool IsValid()
    {
        // Minimum length check runs first; its failure is returned without checking required or
        // pattern.
        ValidateMinChar();
        if (IsValidControl is false)
        {
            return IsValidControl;
        }
        else if (Required)
        {

            IsValidControl = !string.IsNullOrEmpty(ValueString);
            SetValidationMessage(_coRequired);


            if (IsValidControl)
            {
                // The pattern is applied to required controls here; an optional text control checks
                // it below when a value is filled.
                if (Pattern.IsUseful())
                {
                    // pattern exists , we known that we wanna to compare the pattern
                    Regex rx = new Regex(Pattern);
                    IsValidControl = rx.IsMatch(ValueString);
                    // Overwrites the required message, so a failure here reports the pattern
                    // message.
                    SetValidationMessage(_coPattern);
                }

                return IsValidControl;
            }
            else return IsValidControl;
        }
        else
        {
            IsValidControl = true;
            if (Pattern.IsUseful() && !string.IsNullOrEmpty(ValueString))
            {
                Regex rx = new Regex(Pattern);
                IsValidControl = rx.IsMatch(ValueString);
                SetValidationMessage(_coPattern);
            }
            return IsValidControl;
        }
    }

    /// <summary>
    /// Always returns an empty string for text controls.
    /// </summary>
    public override string GetErrorValid()
    {
        return "";
    }
}
