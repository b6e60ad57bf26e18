/*
 * Validates a date-and-time input by matching ValueString against a culture-dependent regular
 * expression. It records the result in IsValidControl and sets the required or pattern message
 * when the check fails. Empty input is an error only when Required is true.
 */
using Brabenia.Domain.Common.Controls;
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Entities;
using Newtonsoft.Json;
using System;
using System.Text.RegularExpressions;

namespace Brabenia.Domain.Common.Controls
{
    public class DateTimeControl : InputControlBase
    {
        private const string _coParameterMinValue = "min";
        private const string _coParameterMaxValue = "max";
        public DateTimeControl() { }
        public DateTimeControl(MDisplayControl control, MethodControlsContext context) : base(control, context)
        {
            this.Validator = "calendar";
        }
        /// <summary>
        /// When Required is true, an empty value fails with the required message and otherwise the
        /// regex decides. When optional, an empty value passes and non-empty text must match.
        /// </summary>
        public override bool IsValid()
        {
            if (Required is true)
            {
                IsValidControl = !string.IsNullOrEmpty(ValueString);
                if (IsValidControl)
                {
                    if (IsValidDate(ValueString))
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
                Boolean Empty = string.IsNullOrEmpty(ValueString);
                if (Empty)
                {
                    IsValidControl = true;
                    return IsValidControl;
                }
                else
                {
                    if (IsValidDate(ValueString))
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
        /// <summary>
        /// A new Regex is built on each call. Both patterns need a single literal space between
        /// date and time. They allow an optional fraction of one to four digits after the seconds,
        /// so ".5" or ".1234" is accepted at the end but ".12345" is not.
        /// </summary>
        private bool IsValidDate(string DateString)
        {
            Regex regex;
            // For es-MX the date is 2-2-4 digit groups and the hour may have one or two digits.
            // For other cultures the date is 4-2-2 and the hour needs exactly two digits, so a
            // single-digit hour fails there.
            if (System.Globalization.CultureInfo.CurrentCulture.Name.Equals("es-MX", StringComparison.InvariantCultureIgnoreCase))
            {
                regex = new Regex(@"^\d{2}-\d{2}-\d{4} \d{1,2}:\d{2}:\d{2}(\.\d{1,4})?$");
            }
            else
            {
                regex = new Regex(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}(\.\d{1,4})?$");
            }
            return regex.IsMatch(DateString);
        }
    }
}
