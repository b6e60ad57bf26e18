/*
 * Handles currency input, parsing throughout with the current culture. The constructor parses the
 * starting text into ValueDecimal and keeps the raw text in ValueDecimalStr. IsValid parses the
 * entry, then range-checks it or matches it against the pattern. A valid optional entry goes
 * through SetFormattedValue, which copies ValueString into ValueDecimalStr, parses it again and
 * rewrites ValueString in currency form. GetValueByType later reads the number back from
 * ValueDecimalStr.
 */
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Entities;
using System;
using System.Text.RegularExpressions;

namespace Brabenia.Domain.Common.Controls;

public class MoneyControl : InputControlBase
{
    public MoneyControl() { }
    #region Constructor ala

    public MoneyControl(MDisplayControl control, MethodControlsContext context) : base(control, context)
    {
        // If the starting value does not parse, ValueDecimal is left at zero while ValueDecimalStr
        // still holds the original text.
        if (decimal.TryParse(ValueString, System.Globalization.NumberStyles.Currency, System.Globalization.CultureInfo.CurrentCulture.NumberFormat, out decimal parsedDecimalStr))
        {
            ValueDecimal = parsedDecimalStr;
        }
        else
        {
            ValueDecimal = decimal.Zero;
        }
        ValueDecimalStr = ValueString;
    }
    #endregion Constructor ala

    #region Validations
    public override bool IsValid()
    {
        // An empty optional value is valid at once; an empty required one goes on and fails the
        // parse below.
        if (string.IsNullOrEmpty(ValueString) && !Required)
        {
            IsValidControl = true;
            return IsValidControl;
        }
        if (decimal.TryParse(ValueString, System.Globalization.NumberStyles.Currency, System.Globalization.CultureInfo.CurrentCulture.NumberFormat, out decimal valueParsed))
        {
            // Replaces the entry with plain decimal text, so under en-US $1,234.50 becomes
            // 1234.50, which Convert.ToDecimal below can read.
            ValueString = valueParsed.ToString();
            IsValidControl = true;
            SetValidationMessage("");
        }
        else
        {
            IsValidControl = false;
            SetValidationMessage(_coInvalidMoney);
            return IsValidControl;
        }
        decimal? valueDecimal;
        try
        {
            valueDecimal = Convert.ToDecimal(ValueString);
        }
        catch
        {
            valueDecimal = null;
        }
        // A required value returns after its range check without formatting, so ValueString keeps
        // the plain form set above.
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
        if (string.IsNullOrEmpty(ValueString)) return IsValidControl;
        if (Pattern.IsUseful())
        {
            Regex regex = new(Pattern);
            IsValidControl = regex.IsMatch(ValueString!);
            SetValidationMessage(_coPattern);
            return IsValidControl;
        }
        // Only an optional value with no pattern reaches formatting.
        if (IsValidControl)
        {
            SetFormattedValue();
        }
        return IsValidControl;
    }
    #endregion Validations


    /// <summary>
    /// Formats the just-validated ValueString, first copied into ValueDecimalStr.
    /// </summary>
    public override void SetFormattedValue()
    {
        ValueDecimalStr = ValueString.OrEmpty();
        if (ValueDecimalStr.Equals(string.Empty))
        {
            ValueString = string.Empty;
        }
        else
        {
            decimal parsedDecimal;
            try
            {
                parsedDecimal = GetDecimalValue();
            }
            catch 
            {
                parsedDecimal = 0;
            }
            ValueDecimal = parsedDecimal;
            var roundFixed = decimal.Round(parsedDecimal, 1);
            ValueString = roundFixed.ToString();
            // This final assignment is what ValueString keeps, replacing the rounded text above.
            // For example, 1234.5 formatted with C2 under en-US reads $1,234.50.
            ValueString = this.GetStrongValueByType(decimal.Zero)!.ToString($"C{DecimalDigits}");
        }
    }

    public string DecToMoney(decimal val)
    {
        // Formats with DecimalDigits places: 12.36 with DecimalDigits 2 gives 12.36 in
        // currency form.
        return val.ToString($"C{DecimalDigits}");
    }
        
    /// <summary>
    /// Text that does not parse is formatted as zero rather than rejected.
    /// </summary>
    public string StrToMoney(string value)
    {
        if (decimal.TryParse(value, System.Globalization.NumberStyles.Currency, System.Globalization.CultureInfo.CurrentCulture.NumberFormat, out decimal parsedVal))
        {
            return DecToMoney(parsedVal);
        }
        else
        {
            return DecToMoney(decimal.Zero);
        }
    }
        
    /// <summary>
    /// Reads ValueDecimalStr, not ValueString, so it sees the text that SetFormattedValue or the
    /// constructor copied there; unparsable text gives zero.
    /// </summary>
    public decimal GetDecimalValue()
    {
        if (decimal.TryParse(ValueDecimalStr, System.Globalization.NumberStyles.Currency, System.Globalization.CultureInfo.CurrentCulture.NumberFormat, out decimal decVal))
        {
            return decVal;
        }
        return decimal.Zero;
    }
        
    /// <summary>
    /// Unlike the Currency style used elsewhere, these flags allow no parentheses or trailing sign.
    /// So (5) gives -5 in GetDecimalValue but zero here.
    /// </summary>
    public override object GetValueByType()
    {
        if (decimal.TryParse(ValueDecimalStr.OrEmpty(), System.Globalization.NumberStyles.AllowCurrencySymbol | System.Globalization.NumberStyles.AllowDecimalPoint
         | System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowLeadingWhite | System.Globalization.NumberStyles.AllowThousands
         | System.Globalization.NumberStyles.AllowTrailingWhite, System.Globalization.CultureInfo.CurrentCulture, out decimal parsedDecVal))
        {
            return parsedDecVal;
        }
        return decimal.Zero;
    }
}
