/*
 * Percentage input control that validates the raw text, parses it in the current culture into a
 * float, and writes it back as a two-decimal percent string. Text with the culture's percent
 * symbol is scaled down to a fraction, while a bare number is taken as already being a fraction.
 * Validation sets IsValidControl and the validation message as side effects as well as returning
 * the result.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Entities;

namespace Brabenia.Domain.Common.Controls
{
    public class PercentageControl : InputControlBase
    {
        public PercentageControl()
        {
        }

        public PercentageControl(MDisplayControl control, MethodControlsContext context) : base(control, context)
        {
        }

        private const string _coParameterMinValue = "minValue";


        public override bool IsValid()
        {
            if (Required)
            {
                // Null or empty text fails a required control; the required message is set first
                // and is followed by the pattern message only when a pattern is checked.
                IsValidControl = !string.IsNullOrEmpty(ValueString);
                SetValidationMessage(_coRequired);
                if (IsValidControl)
                {
                    if (Pattern.IsUseful())
                    {
                        var fRegExp = new Regex(Pattern);
                        IsValidControl = fRegExp.IsMatch(ValueString);
                        SetValidationMessage(_coPattern);
                    }

                    return IsValidControl;
                }

                return IsValidControl;
            }

            // Optional fields are valid when empty; a filled value is checked against the pattern.
            IsValidControl = true;
            // An empty optional value skips the pattern entirely, so it is always valid.
            if (Pattern.IsUseful() && !string.IsNullOrEmpty(ValueString))
            {
                var fRegExp = new Regex(Pattern);
                IsValidControl = fRegExp.IsMatch(ValueString);
                SetValidationMessage(_coPattern);
            }
            return IsValidControl;
        }

        public override void SetFormattedValue()
        {
            // "P2" multiplies by 100 and keeps two decimals in the current culture, for example
            // 0.125f becomes "12.50%" under en-US.
            ValueString = GetStrongValueByType<float>().ToString("P2");
        }

        public override object GetValueByType()
        {
            var fString = ValueString.OrEmpty();
            // The symbol is stripped before parsing because none of the NumberStyles flags below
            // accept it, and its presence is remembered to decide the scaling.
            var fIsPercentage = fString.Contains(CultureInfo.CurrentCulture.NumberFormat.PercentSymbol);
            var fPercString = fString.Replace(CultureInfo.CurrentCulture.NumberFormat.PercentSymbol, string.Empty);

            if (float.TryParse(fPercString,
                    NumberStyles.AllowLeadingWhite |
                    NumberStyles.AllowTrailingWhite |
                    NumberStyles.AllowLeadingSign |
                    NumberStyles.AllowDecimalPoint |
                    NumberStyles.AllowThousands,
                    CultureInfo.CurrentCulture,
                    out var fNumber))
            {
                // "50%" parses to 50 and is returned as 0.5, while "0.5" is returned unchanged, so
                // both render as 50.00%.
                if (fIsPercentage) return fNumber / 100f;

                return fNumber;
            }

            // Empty or unparsable text yields 0 instead of an error.
            return 0f;
        }
    }
}
