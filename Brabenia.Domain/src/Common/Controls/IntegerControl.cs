/*
 * Validates and formats whole-number input. The constructor fixes an anchored integer pattern.
 * IsValid checks a required value by parse and range, and an optional value by pattern.
 * GetValueByType supplies the typed int.
 */
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Entities;
using System;
using System.Text.RegularExpressions;

namespace Brabenia.Domain.Common.Controls;

public class IntegerControl : InputControlBase
{
    public IntegerControl() { }
    #region Constructor ala
    public IntegerControl(MDisplayControl control, MethodControlsContext context) : base(control, context)
    {
        // Anchored, so the whole value must be an optionally signed run of digits, with the
        // surrounding white space that Convert.ToInt32 also accepts.
        Pattern = "^\\s*[-+]?[0-9]+\\s*$";
    }
    #endregion Constructor ala

    #region Validations
    /// <summary>
    /// Convert.ToInt32 takes only an optionally signed integer in the current culture. A decimal
    /// point, group separators or a value beyond int range throw, and the catch turns that into
    /// null so the value counts as missing. For example, 3000000000 reports the required message.
    /// </summary>
    public override bool IsValid()
    {
        int? valueInt;
        try
        {
            valueInt = Convert.ToInt32(ValueString);
        }
        catch 
        {
            valueInt = null;
        }
        // A required value is judged only by parse and range, never by the pattern; the int is
        // widened to decimal to compare with MinValue and MaxValue.
        if (Required)
        {
            if (!valueInt.HasValue)
            {
                IsValidControl = false;
                SetValidationMessage(_coRequired);
                return IsValidControl;
            }
            if (valueInt < MinValue)
            {
                IsValidControl = false;
                SetValidationMessage(_coMinvalue);
                return IsValidControl;
            }
            if (valueInt > MaxValue)
            {
                IsValidControl = false;
                SetValidationMessage(_coMaxvalue);
                return IsValidControl;
            }
            IsValidControl = true;
            SetValidationMessage("");
            return IsValidControl;
        }
        // An optional empty value returns whatever IsValidControl already holds, without resetting
        // it.
        if (string.IsNullOrEmpty(ValueString)) return IsValidControl;
        if (Pattern.IsUseful())
        {
            Regex regex = new(Pattern);
            IsValidControl = regex.IsMatch(ValueString!);
            SetValidationMessage(_coPattern);
            return IsValidControl;
        }
        return IsValidControl;
    }

    public override void SetFormattedValue()
    {
        if (ValueString.Equals(string.Empty)) return;
        ValueString = GetFormattedValue();
    }

    public string GetFormattedValue()
    {
        return this.GetStrongValueByType(0)!.ToString();
    }

    /// <summary>
    /// This parse is looser than the one in IsValid. Under en-US culture, 1,234 gives 1234 and 12.0
    /// gives 12, while 12.5 or unparsable text gives 0.
    /// </summary>
    public override object GetValueByType()
    {
        if (int.TryParse(ValueString.OrEmpty(), System.Globalization.NumberStyles.AllowCurrencySymbol | System.Globalization.NumberStyles.AllowDecimalPoint
         | System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowLeadingWhite | System.Globalization.NumberStyles.AllowThousands
         | System.Globalization.NumberStyles.AllowTrailingWhite, System.Globalization.CultureInfo.CurrentCulture, out int parsInt))
        {
            return parsInt;
        }
        return 0;
    }
    #endregion Validations
}
