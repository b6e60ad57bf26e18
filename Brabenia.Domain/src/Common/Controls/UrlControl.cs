/*
 * URL input whose constructor installs a fixed pattern and a 2000-character default limit. Its
 * IsValid checks minimum length, then presence when required, then the pattern whenever a value is
 * present.
 */
using Ardalis.GuardClauses;
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Entities;
using System.Text.RegularExpressions;

namespace Brabenia.Domain.Common.Controls;

public class UrlControl : InputControlBase
{
    public UrlControl(MDisplayControl control, MethodControlsContext context) : base(control, context)
    {
        Pattern = @"(http|https|ftp|ftps)://(\w+:{0,1}\w*@)?(\S+)(:[0-9]+)?(/|/([\w#!:.?+=&%@!\-/]))?";
        MaxLength = control.GetControlConfigurationValue(_coMaxlength, 2000);
    }

    public UrlControl()
    {
    }

    public override bool IsValid()
    {
        ValidateMinChar();
        if (IsValidControl is false)
        {
            return IsValidControl;
        }
        else if (Required)
        {
            // An empty value fails a required control before the pattern is tried.
            IsValidControl = !string.IsNullOrEmpty(ValueString);
            SetValidationMessage(_coRequired);
            if (IsValidControl)
            {
                if (Pattern.IsUseful())
                {
                    // pattern exists , we known that we wanna to compare the pattern
                    Regex rx = new Regex(Pattern);
                    IsValidControl = rx.IsMatch(ValueString);
                    SetValidationMessage(_coPattern);
                }

                return IsValidControl;
            }
            else 
                return IsValidControl;

        }
        else
        {
            // A whitespace-only value counts as empty, so an optional control holding only spaces
            // is valid without a pattern check.
            if (!string.IsNullOrEmpty(ValueString) && !string.IsNullOrWhiteSpace(ValueString))
            {
                // if you have fill a value then you want to be checked with pattern ...
                var rx = new Regex(Pattern);
                IsValidControl = rx.IsMatch(ValueString);
                SetValidationMessage(_coPattern);
                return IsValidControl;
            }
            else
            {
                // not required and not filled, then you can check...
                IsValidControl = true;
                return IsValidControl;
            }
        }
    }
}
