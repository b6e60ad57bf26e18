/*
 * Validates rich-text input by removing markup before measuring it, so only the remaining text
 * counts toward the required and minimum-length rules. The constructor sets the type to "Html" and
 * uses 10000 as the max-length fallback.
 */
using Brabenia.Domain.Common.Controls;
using Brabenia.Domain.Entities;
using System;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

namespace Brabenia.Domain.Common.Controls
{
    public class HtmlControl : InputControlBase
    {
        public HtmlControl() { }

        public HtmlControl(MDisplayControl control, MethodControlsContext context) : base(control, context)
        {

            MaxLength = control.GetControlConfigurationValue<int>(_coMaxlength, 10000);
            Type = "Html";

        }

        public override bool IsValid()
        {
            // The non-greedy "<.*?>" removes each tag, so "<p>ab</p>" leaves "ab" with length 2.
            // Entities such as "&nbsp;" stay and count as characters. Because '.' does not cross
            // newlines, a tag split over lines is kept.
            string aValueStringClean = Regex.Replace(ValueString ?? string.Empty, "<.*?>", string.Empty);
            int aLength = aValueStringClean.Length;
            if (Required == true)
            {
                IsValidControl = !string.IsNullOrEmpty(aValueStringClean);
                if (!IsValidControl)
                {
                    SetValidationMessage(_coRequired);
                    return IsValidControl;
                }
                else
                {
                    IsValidControl = aLength > 0;
                    // With MinLength 5, "<b>abc</b>" gives length 3 and fails with the min-length
                    // message. A MinLength of 0 disables this check.
                    if (aLength <= 0 || (aLength < MinLength && MinLength > 0))
                    {
                        IsValidControl = false;
                        SetValidationMessage(_coMinlength);
                    }
                    return IsValidControl;
                }
            }
            else
            {
                base.ValidateMinChar();
                if (!IsValidControl)
                {
                    return IsValidControl;
                }
                IsValidControl = true;
                return IsValidControl;
            }
        }
        public override string GetErrorValid()
        {
            return "";
        }
    }
}
