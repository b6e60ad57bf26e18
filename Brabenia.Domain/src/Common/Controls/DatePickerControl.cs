/*
 * Validates a date-picker input. The constructor tags the control with the "calendar" validator.
 * IsValid decides validity from ValueString, stores the outcome in IsValidControl and, on failure,
 * sets a required or pattern message. Acceptance rests on DateTime.TryParse, so the accepted
 * formats follow the current culture.
 */
using Brabenia.Domain.Common.Controls;
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Entities;
using Newtonsoft.Json;
using System;

namespace Brabenia.Domain.Common.Controls
{
    public class DatePickerControl : InputControlBase
    {
        public const string _coParameterMinValue = "min";
        public const string _coParameterMaxValue = "max";
        public DatePickerControl() { }
        public DatePickerControl(MDisplayControl control, MethodControlsContext context) : base(control, context)
        {
            this.Validator = "calendar";
        }
        /// <summary>
        /// When Required is true, an empty value fails with the required message; otherwise the
        /// text must parse. When optional, an empty value passes and only non-empty text is parsed.
        /// The success branches return without setting any message.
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
        /// Parsing uses the current culture's formats; the parsed value is discarded and only the
        /// success flag matters.
        /// </summary>
        private bool IsValidDate(string DateString)
        {
            DateTime date = DateTime.MinValue;
            return DateTime.TryParse(DateString, out date);
        }
    }
}
