using System.Globalization;
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Common.Globalization;
using Brabenia.Domain.Entities;
using Brabenia.WebUI.Shared.Common;

namespace Brabenia.Domain.Common.Controls;

/// <summary>
/// Base of every field of a method form: holds the configuration row it was built from, the
/// value being edited and the result of its last validation. Every overridable member has a
/// working body, so a control that overrides nothing still validates, formats and stores.
/// </summary>
public class BaseControl
{
    #region Fields
    private const string _coRequiredMessage = " is required.";
    private const string _coParameterDecimalDigits = "decimal_digits";
    private const int _coDefaultDecimalDigits = 2;
    /// <summary>
    /// Same digit argument ReadOnlyControl uses for money, numeric and percentage values.
    /// </summary>
    protected const int _coFormattedDecimalPlaces = 4;
    #endregion Fields

    #region Constructors
    public BaseControl() { }

    /// <summary>
    /// Seeds the control from its configuration row and the build context. A null control is
    /// tolerated here so that subclasses can raise their own error after this constructor.
    /// </summary>
    public BaseControl(MDisplayControl control, MethodControlsContext context)
    {
        DisplayControl = control;
        Context = context;
        Prefix = context?.Prefix;
        MethodOid = context?.Method?.Oid ?? 0;

        if (control == null) return;

        Oid = control.Oid;
        AttributeKey = control.AttributeDefinition?.Key;
        DataType = control.ConfiguredDataType;
        Type = control.Type.ToString();
        // Only a Mandatory value of exactly 1 makes the field required.
        Required = control.Mandatory == 1;
        DecimalDigits = control.GetControlConfigurationValue(_coParameterDecimalDigits, _coDefaultDecimalDigits);
        // The stored value is kept as given (null included); input controls turn null into "".
        DefaultValue = control.Value;
        ValueString = control.Value;
    }
    #endregion Constructors

    #region Properties
    /// <summary>
    /// Oid of the configuration row; the values of a form are keyed by it.
    /// </summary>
    public int Oid { get; set; }

    public int MethodOid { get; set; }

    /// <summary>
    /// Prefix of the build context, shared by every control of the same form to group its inputs.
    /// </summary>
    public string Prefix { get; set; }

    /// <summary>
    /// The configuration row the control was built from.
    /// </summary>
    public MDisplayControl DisplayControl { get; set; }

    /// <summary>
    /// Current value of the control as sent to and received from the client.
    /// </summary>
    public MControlValue ControlValue { get; set; }

    public string ValueString { get; set; }

    public string DefaultValue { get; set; }

    /// <summary>
    /// A control is valid until a validation says otherwise.
    /// </summary>
    public bool IsValidControl { get; set; } = true;

    /// <summary>
    /// Message suffix for the field name, e.g. " is required.".
    /// </summary>
    public string ValidationErrorMessage { get; set; } = string.Empty;

    public string Validator { get; set; }

    public string Style { get; set; }

    /// <summary>
    /// Kind of control, by default the configured control style name (e.g. "Text").
    /// </summary>
    public string Type { get; set; }

    /// <summary>
    /// Upper-case data type key, e.g. "TEXT", "MONEY", "DATE".
    /// </summary>
    public string DataType { get; set; }

    public string AttributeKey { get; set; }

    public decimal? ValueDecimal { get; set; }

    public string ValueDecimalStr { get; set; }

    public int DecimalDigits { get; set; } = _coDefaultDecimalDigits;

    public virtual bool Required { get; set; }

    protected MethodControlsContext Context { get; }

    private static CultureInfo Culture => GlobalizationUtilities.ActiveCultureInfo ?? CultureInfo.CurrentCulture;
    #endregion Properties

    #region Validations
    /// <summary>
    /// A required control fails when its value is empty; any other control passes. The result is
    /// kept in IsValidControl and the message in ValidationErrorMessage.
    /// </summary>
    public virtual bool IsValid()
    {
        IsValidControl = !(Required && string.IsNullOrEmpty(ValueString));
        ValidationErrorMessage = IsValidControl ? string.Empty : _coRequiredMessage;
        return IsValidControl;
    }

    /// <summary>
    /// Full error text of an invalid control: the display name followed by the validation
    /// message, e.g. "Name is required."; empty when the control is valid.
    /// </summary>
    public virtual string GetErrorValid()
    {
        if (IsValidControl || string.IsNullOrEmpty(ValidationErrorMessage)) return string.Empty;
        var name = DisplayControl?.GetDisplayName() ?? AttributeKey ?? string.Empty;
        return (name + ValidationErrorMessage).Trim();
    }

    public virtual bool IsHeader()
    {
        return false;
    }
    #endregion Validations

    #region Values
    /// <summary>
    /// Plain controls show their value as typed.
    /// </summary>
    public virtual void SetFormattedValue()
    {
    }

    /// <summary>
    /// Plain controls hand back their text.
    /// </summary>
    public virtual object GetValueByType()
    {
        return ValueString;
    }

    /// <summary>
    /// The text persisted for this control.
    /// </summary>
    public virtual string GetStoreData()
    {
        return ValueString;
    }

    public virtual void CleanValueString()
    {
        ValueString = string.Empty;
    }

    /// <summary>
    /// Formats ValueString for display by data type, as ReadOnlyControl does for its stored
    /// value: dates by the date formats, money, numeric and percentage with 4 places. The value is
    /// read back through GetValueByDataType first, so formatting an already formatted value gives
    /// the same text. Empty, unparsable and other data types are left as they are.
    /// </summary>
    public void SetFormattedValueByDataType()
    {
        if (string.IsNullOrEmpty(ValueString)) return;

        var value = GetValueByDataType();
        switch (DataType)
        {
            case "DATE":
            case "DATETIME":
                if (value is DateTime date)
                    ValueString = ObjectExtensions.GetValueStringFormatted(date.ToString("o", CultureInfo.InvariantCulture), DataType, true) ?? ValueString;
                break;
            case "MONEY":
            case "NUMERIC":
            case "PERCENTAGE":
                if (value is decimal number)
                    ValueString = ObjectExtensions.GetValueStringFormatted(number.ToString(Culture), DataType, true, _coFormattedDecimalPlaces);
                break;
        }
    }

    /// <summary>
    /// Reads ValueString as the value of its data type: INTEGER as int, MONEY/NUMERIC as decimal,
    /// PERCENTAGE as a decimal fraction ("25%" gives 0.25, "0.25" stays 0.25), DATE as the date
    /// part, DATETIME as DateTime, TIME as TimeSpan and BOOLEAN as bool. Empty typed values give
    /// null; text that does not parse is returned unchanged; other data types give the text.
    /// </summary>
    public object GetValueByDataType()
    {
        var text = ValueString;
        var culture = Culture;

        switch (DataType)
        {
            case "INTEGER":
                if (string.IsNullOrWhiteSpace(text)) return null;
                return int.TryParse(text, NumberStyles.Any, culture, out var integer) ? integer : text;
            case "MONEY":
            case "NUMERIC":
                if (string.IsNullOrWhiteSpace(text)) return null;
                return decimal.TryParse(text, NumberStyles.Any, culture, out var number) ? number : text;
            case "PERCENTAGE":
                if (string.IsNullOrWhiteSpace(text)) return null;
                var percentSymbol = culture.NumberFormat.PercentSymbol;
                var isPercentage = text.Contains(percentSymbol) || text.Contains('%');
                var numberText = text.Replace(percentSymbol, string.Empty).Replace("%", string.Empty);
                if (!decimal.TryParse(numberText, NumberStyles.Any, culture, out var percentage)) return text;
                return isPercentage ? percentage / 100m : percentage;
            case "DATE":
                if (string.IsNullOrWhiteSpace(text)) return null;
                return DateTime.TryParse(text, culture, DateTimeStyles.None, out var date) ? date.Date : text;
            case "DATETIME":
                if (string.IsNullOrWhiteSpace(text)) return null;
                return DateTime.TryParse(text, culture, DateTimeStyles.None, out var dateTime) ? dateTime : text;
            case "TIME":
                if (string.IsNullOrWhiteSpace(text)) return null;
                return TimeSpan.TryParse(text, culture, out var time) ? time : text;
            case "BOOLEAN":
                if (string.IsNullOrWhiteSpace(text)) return null;
                return text.ToValidBoolean();
            default:
                return text;
        }
    }

    /// <summary>
    /// GetValueByType converted to T; defaultValue when there is no value or it does not convert.
    /// </summary>
    public T GetStrongValueByType<T>(T defaultValue = default)
    {
        var value = GetValueByType();
        if (value == null) return defaultValue;
        if (value is T typed) return typed;

        try
        {
            var targetType = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            if (targetType.IsEnum)
                return Enum.TryParse(targetType, value.ToString(), true, out var enumValue) ? (T)enumValue : defaultValue;
            // Formatted numeric text ("$1,234.50", "1,234") is read as a number first.
            if (value is string text && System.Type.GetTypeCode(targetType) is >= TypeCode.SByte and <= TypeCode.Decimal)
            {
                if (!decimal.TryParse(text, NumberStyles.Any, Culture, out var number)) return defaultValue;
                value = number;
            }
            return (T)Convert.ChangeType(value, targetType, Culture);
        }
        catch (Exception)
        {
            return defaultValue;
        }
    }
    #endregion Values
}
