/*
 * Validates a date-range input written as two dates joined by '>'. It checks only the text layout,
 * with a regular expression chosen by the current culture. IsValid follows the same
 * required/optional flow as the other calendar controls: empty input fails only when Required is
 * true, and non-matching text sets the pattern message.
 */
using Brabenia.Domain.Common.Controls;
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Entities;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using System;
using System.Text.RegularExpressions;

namespace Brabenia.Domain.Common.Controls
{
    public class DateRangeControl : InputControlBase
    {
        public DateRangeControl() { }
        public DateRangeControl(MDisplayControl control, MethodControlsContext context) : base(control, context)
        {
            this.Validator = "calendar";
        }
        /// <summary>
        /// A required control with an empty ValueString gets the required message. Any non-empty
        /// value that fails IsValidDate gets the pattern message. Optional empty values pass
        /// without setting a message.
        /// </summary>
        public override bool IsValid()
        {
            if (Required == true)
            {
                IsValidControl = !string.IsNullOrEmpty(this.ValueString);
                if (IsValidControl)
                {
                    if (IsValidDate(this.ValueString))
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
                IsValidControl = string.IsNullOrEmpty(this.ValueString);
                if (IsValidControl)
                {
                    IsValidControl = true;
                    return IsValidControl;
                }
                else if (IsValidDate(this.ValueString))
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
        /// <summary>
        /// Only digit counts and separators are checked, so out-of-range day or month digits still
        /// match, and the order of the two dates is not compared.
        /// </summary>
        private bool IsValidDate(string DateString)
        {
            Regex regex;
            // Culture names are compared ignoring case. For es-MX each side is 2-2-4 digit groups,
            // and for every other culture 4-2-2. Exactly one whitespace character must sit on each
            // side of '>'.
            if (System.Globalization.CultureInfo.CurrentCulture.Name.Equals("es-MX", StringComparison.InvariantCultureIgnoreCase))
            {
                regex = new Regex(@"^\d{2}-\d{2}-\d{4}\s>\s\d{2}-\d{2}-\d{4}$");
            }
            else
            {
                regex = new Regex(@"^\d{4}-\d{2}-\d{2}\s>\s\d{4}-\d{2}-\d{2}$");
            }
            return regex.IsMatch(DateString);
        }
    }
}
