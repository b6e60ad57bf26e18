/*
 * Validates and formats decimal input. The constructor sets a plain-number pattern and seeds
 * ValueDecimal and ValueDecimalStr from the starting text. IsValid checks a required value by
 * parse and range, or an optional value by pattern, and formats a valid optional value.
 * SetFormattedValue copies ValueString into ValueDecimalStr, which GetValueByType later parses.
 */
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Entities;
using System;
using System.Text.RegularExpressions;

namespace Brabenia.Domain.Common.Controls;

public class NumericControl : InputControlBase
{
    public NumericControl() { }
    #region Constructor ala
    public NumericControl(MDisplayControl control, MethodControlsContext context) : base(control, context)
    {
        // The whole text is a number: an optional sign, digits, then an optional dot and digits.
        Pattern = "^\\s*[-+]?\\d+\\.?\\d*\\s*$";
        // When the starting text does not parse, ValueDecimalStr is emptied rather than keeping
        // that text.
        if (decimal.TryParse(ValueString, System.Globalization.NumberStyles.Currency, System.Globalization.CultureInfo.CurrentCulture.NumberFormat, out decimal parsedDecimalStr))
        {
            ValueDecimal = parsedDecimalStr;
            ValueDecimalStr = ValueString;
        }
        else
        {
            ValueDecimal = default;
            ValueDecimalStr = string.Empty;
        }
    }
    #endregion Constructor ala

    #region Validations
    public override bool IsValid()
    {
        decimal? valueDecimal;
        try
        {
            // Convert.ToDecimal uses the current culture; in the catch, the default of decimal? is
            // null, so unparsable text counts as missing.
            valueDecimal = Convert.ToDecimal(ValueString);
        }
        catch 
        {
            valueDecimal = default;
        }

        // A required value is only checked by parse and range; it is not matched against the
        // pattern or formatted.
        if (Required)
        {
            if (!valueDecimal.HasValue)
            {
                IsValidControl = false;
                SetValidationMessage(_coRequired);
                return IsValidControl;
            }
            if (valueDecimal < MinValue)
            {
                IsValidControl = false;
                SetValidationMessage(_coMinvalue);
                return IsValidControl;
            }
            if (valueDecimal > MaxValue)
            {
                IsValidControl = false;
                SetValidationMessage(_coMaxvalue);
                return IsValidControl;
            }
            IsValidControl = true;
            SetValidationMessage("");
            return IsValidControl;
        }
        if (!string.IsNullOrEmpty(ValueString))
        {
            // With the constructor's pattern, 12, -3.5 and 5. match, while .5 and 1,234 do not.
            if (Pattern.IsUseful())
            {
                Regex regex = new(Pattern);
                IsValidControl = regex.IsMatch(ValueString);
                SetValidationMessage(_coPattern);
                if (IsValidControl)
                {
                    SetFormattedValue();
                }
                return IsValidControl;
            }
        }
        // Reached for an empty optional value or a blank pattern; SetFormattedValue returns at
        // once when the text is empty.
        if (IsValidControl)
        {
            SetFormattedValue();
        }
        return IsValidControl;
    }
    #endregion Validations

    #region Formatting
    public override void SetFormattedValue()
    {
        // Formatting first copies ValueString into ValueDecimalStr, so it reflects newly typed
        // text.
        ValueDecimalStr = ValueString.OrEmpty();
        if (ValueDecimalStr.Equals(string.Empty)) return;

        try
        {
            if (ValueDecimalStr.IsUseful())
            {

                decimal? parsedDecimal = Convert.ToDecimal(ValueDecimalStr);
                ValueDecimal = parsedDecimal;
                var roundFixed = decimal.Round(parsedDecimal.Value, 1);
                ValueString = roundFixed.OrEmpty();
                // Only this assignment survives. For example, 1234.5 formatted with N2 under en-US
                // reads 1,234.50.
                ValueString = this.GetStrongValueByType(0d)!.ToString($"N{DecimalDigits}");
            }
            else
            {
                ValueString = string.Empty;
                ValueString = string.Empty;

            }
        }
        catch
        {
            // Any parse or format failure, such as text Convert.ToDecimal rejects, blanks the
            // displayed value.
            ValueString = string.Empty;
        }
    }

    #endregion Formatting

    /// <summary>
    /// Callers get a decimal when ValueDecimalStr parses and an empty string otherwise, so they
    /// must check the result's type before use.
    /// </summary>
    public override object GetValueByType()
    {
        if (decimal.TryParse(ValueDecimalStr.OrEmpty(), System.Globalization.NumberStyles.AllowCurrencySymbol | System.Globalization.NumberStyles.AllowDecimalPoint
         | System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowLeadingWhite | System.Globalization.NumberStyles.AllowThousands
         | System.Globalization.NumberStyles.AllowTrailingWhite, System.Globalization.CultureInfo.CurrentCulture, out decimal parsedDecVal))
        {
            return parsedDecVal;
        }
        return string.Empty;
    }
}
