/*
 * Decides whether a value counts as present, reads loose yes/no input as a boolean, and turns
 * values into strings according to a data type key. IsUseful has an object overload and a generic
 * one. For a statically typed argument such as a string, C# picks the generic overload; when the
 * static type is object, the tie-break picks the non-generic one. GetValueStringFormatted builds
 * display text in the active culture. EnsureValidAttributeStringValue builds a stored string, and
 * gives null when the value does not fit its type key. ToValidBoolean is shared by the BOOLEAN
 * case, and the private static fields give the default formats.
 */
using System.Globalization;
using System.Text;
using System.Xml.Linq;
using Brabenia.Domain.Common.Globalization;
using Brabenia.Domain.Enums;

namespace Brabenia.Domain.Common.Extensions;

/// <summary>
/// Extensions class for objects.
/// </summary>
public static class ObjectExtensions
{
    /// <summary>
    /// Determines whether the specified object is useful.
    /// </summary>
    /// <param name="item">The object to be examined.</param>
    /// <returns>True or false.</returns>
    public static bool IsUseful(this object item)
    {
        var result = false;

        // Null, the empty string and DBNull are the absent values; zero, whitespace and false
        // still count as useful unless a later case rejects them.
        if (item == null || string.Empty.Equals(item) || Convert.IsDBNull(item))
            return result;
        var typeItem = item.GetType();

        try
        {
            // The switch uses the runtime type name, so a boxed DateTime is checked too; a
            // DateTime equal to DateTime.MinValue counts as not set.
            switch (typeItem.Name)
            {
                case "DateTime":
                    var dateValue = Convert.ToDateTime(item);
                    result = !DateTime.MinValue.Equals(dateValue);
                    break;
                default:
                    result = true;
                    break;
            }
        }
        catch (Exception )
        {
        }

        return result;
    }

    /// <summary>
    /// Determines whether the specified item is useful.
    /// </summary>
    /// <typeparam name="T">Any type</typeparam>
    /// <param name="item">The item.</param>
    /// <returns>True or false.</returns>
    public static bool IsUseful<T>(this T item)
    {
        var result = false;

        // Unlike the object overload, the empty string is not rejected here, so the String case
        // below handles it.
        if (item == null || Convert.IsDBNull(item))
            return result;

        // typeof(T) is the static type, so when T is object every value falls to the default case
        // and only its ToString text is checked.
        var typeItem = typeof(T);

        try
        {
            switch (typeItem.Name)
            {
                case "String":
                    result = item.ToString() != string.Empty;
                    break;
                case "DateTime":
                    // The DateTime is round-tripped through ToString and TryParse in the current
                    // culture; if that parse fails, the result stays false.
                    if (DateTime.TryParse(item.ToString(), out _))
                    {
                        var dateValue = Convert.ToDateTime(item);
                        result = !dateValue.Equals(DateTime.MinValue);
                    }

                    break;
                default:
                    result = item.ToString() != string.Empty;
                    break;
            }
        }
        catch (Exception )
        {
        }

        return result;
    }

    /// <summary>This method checks whether the value passed can be considered as boolean or not.</summary>
    /// <param name="value"> The value. </param>
    /// <returns> True if the string can be converted as boolean positive (equals to one) </returns>
    /// <exception cref="System.InvalidCastException">Is not boolean convertible</exception>
    public static bool ToValidBoolean(this object value)
    {
        var result = false;

        if (value == null)
            return false;

        // A real bool is returned as it is, before any text checks.
        if (value is bool b)
            return b;

        // ToUpper uses the current culture, so "sí" becomes "SÍ" and matches the accented label
        // below.
        var s = value.ToString().ToUpper();
        if (s == string.Empty)
            return false;

        // Any text that parses as a number decides by sign alone: "2" gives true, while "0" and
        // "-1" give false.
        if (double.TryParse(s, NumberStyles.Any, GlobalizationUtilities.ActiveCultureInfo, out var number))
            result = number > 0.0;
        else
            switch (s)
            {
                // Text that is neither a number nor one of these labels keeps the initial false,
                // the same as the negative labels.
                case "Y":
                case "YES":
                case "S":
                case "SÍ":
                case "SI":
                case "T":
                case "TRUE":
                case "+":
                case "V":
                case "VERDADERO":
                case "ON":
                    result = true;
                    break;
                case "N":
                case "NO":
                case "F":
                case "FALSE":
                case "FALSO":
                case "-":
                case "OFF":
                    result = false;
                    break;
            }

        return result;
    }

    public static string GetValueStringFormatted(
        this object value,
        string dataType,
        bool useThousandsSeparator = true,
        int? customDecimalPlaces = null,
        string dateFormat = null)
    {
        // Numbers are parsed and formatted in the active culture, or in en-US when that is null;
        // the date cases use the current culture instead.
        var cultureInfo = GlobalizationUtilities.ActiveCultureInfo ?? new CultureInfo("en-US");
        var result = string.Empty;

        if (value == null)
            return result;

        // N adds group separators and F does not: {0:N2} gives 1,234.50 in en-US where {0:F2}
        // gives 1234.50.
        var thousandsSeparator = useThousandsSeparator ? "N" : "F";
        var valueType = value.GetType();
        var valueAsString = value.ToString();

        switch (dataType)
        {
            // Text that parses as a TimeSpan is returned unchanged; otherwise the result stays
            // empty.
            case "TIME":
                if (TimeSpan.TryParse(valueAsString, out var date))
                    result = valueAsString;
                break;
            case "DATE":
            case "DATETIME":
                // Without a format, DATE gives yyyy-MM-dd and DATETIME adds HH:mm:ss.
                if (!dateFormat.IsUseful())
                    dateFormat = dataType == "DATE" ? _dateShortFormat : _dateTimeFormat;
                if (DateTime.TryParse(valueAsString, out var dateTime))
                    result = dateTime.ToString(dateFormat);
                else
                {
                    var dateTime2 = default(DateTime);

                    if (dateTime2 > DateTime.MinValue) result = dateTime2.ToString(dateFormat);
                    else result = null;
                }

                break;
            case "NUMERIC":
                // With the defaults this builds {0:N6}, so 1234.5 becomes 1,234.500000 in en-US;
                // text that does not parse is formatted as 0.
                var formatNumeric = "{0:" + thousandsSeparator + (customDecimalPlaces?.ToString() ?? _decimalPlacesNumeric) + "}";
                result = double.TryParse(valueAsString, NumberStyles.Any, cultureInfo, out var valueAsDouble)
                    ? string.Format(cultureInfo, formatNumeric, valueAsDouble)
                    : valueType.IsValueType && "Decimal,Double,Single,Int32,Int64".Contains(valueType.Name)
                        ? string.Format(cultureInfo, formatNumeric, value)
                        : string.Format(cultureInfo, formatNumeric, 0);
                break;
            case "INTEGER":
                var formatInteger = "{0:" + thousandsSeparator + 0 + "}";
                // NumberStyles.Float accepts "12.0" but not "12.5", since int parsing fails on
                // nonzero fractional digits; such text then goes to the fallback branch.
                result = int.TryParse(valueAsString, NumberStyles.Float, cultureInfo, out var valueAsInt)
                    ? string.Format(cultureInfo, formatInteger, valueAsInt)
                    : valueType.IsValueType && "Decimal,Double,Single,Int32,Int64".Contains(valueType.Name)
                        ? string.Format(cultureInfo, formatInteger, value)
                        : string.Format(cultureInfo, formatInteger, 0);
                break;
            case "MONEY":
                // customDecimalPlaces overrides the four money decimals: {0:C2} in en-US turns 5
                // into $5.00.
                var formatMoney = "{0:C" + (customDecimalPlaces?.ToString() ?? _decimalPlacesMoney) + "}";
                result = decimal.TryParse(valueAsString, NumberStyles.Any, cultureInfo, out var valueAsDecimal)
                    ? string.Format(cultureInfo, formatMoney, valueAsDecimal)
                    : valueType.IsValueType && "Decimal,Double,Single,Int32,Int64".Contains(valueType.Name)
                        ? string.Format(cultureInfo, formatMoney, value)
                        : string.Format(cultureInfo, formatMoney, 0);
                break;
            case "PERCENTAGE":
                // Percentage ignores customDecimalPlaces and uses the field's places; P multiplies
                // by 100, so 0.25 becomes 25.0000% in en-US.
                var formatPercentage = "{0:P" + _decimalPlacesPercentage + "}";
                result = float.TryParse(valueAsString, NumberStyles.Any, cultureInfo, out var valueAsFloat)
                    ? string.Format(cultureInfo, formatPercentage, valueAsFloat)
                    : valueType.IsValueType && "Decimal,Double,Single,Int32,Int64".Contains(valueType.Name)
                        ? string.Format(cultureInfo, formatPercentage, value)
                        : string.Format(cultureInfo, formatPercentage, 0);
                break;
            case "XML":
                // Well-formed XML is re-serialized with indentation by XElement; text that fails
                // to parse is returned unchanged.
                try
                {
                    result = XElement.Parse(valueAsString).ToString();
                }
                catch
                {
                    result = valueAsString;
                }

                break;
            case "FILE":
            default:
                result = valueAsString;
                break;
        }

        return result;
    }

    /// <summary>
    /// These static fields are not readonly, and each formatting call reads their current values.
    /// </summary>
    private static string _dateTimeFormat = "yyyy-MM-dd HH:mm:ss";
    private static string _dateShortFormat = "yyyy-MM-dd";
    private static string _decimalPlacesNumeric = "6";
    private static string _decimalPlacesMoney = "4";
    private static string _decimalPlacesPercentage = "4";

    public static string EnsureValidAttributeStringValue(this object value, AttributeDataType dataType)
    {
        // The enum name is uppercased with the invariant culture, so a member matches a case label
        // of the string overload only when its uppercased name equals that label exactly, such as
        // DATE_TIME.
        return value.EnsureValidAttributeStringValue(dataType.ToString().ToUpperInvariant());
    }

    /// <summary>
    /// Ensures the valid attribute string value.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="dataTypeKey">The data type.</param>
    /// <returns>The string of related object</returns>
    public static string EnsureValidAttributeStringValue(this object value, string dataTypeKey = null)
    {
        // A null or unmatched type key goes to the default case; in the typed cases, a value that
        // does not parse leaves the result null.
        if (value == null)
            return null;
        string result = null;
        switch (dataTypeKey)
        {
            case "DATE":
                if (value is DateTime dateTime)
                {
                    // Only the date part is kept, so 2020-05-01 14:30 becomes "2020-05-01
                    // 00:00:00.000".
                    var date = dateTime.Date;
                    result = date.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.CurrentCulture);
                }
                else if (DateTime.TryParse(value.OrEmpty(), CultureInfo.CurrentCulture, out dateTime))
                {
                    var date1 = dateTime.Date;
                    result = date1.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.CurrentCulture);
                }

                break;
            case "DATE_TIME":
                if (value is DateTime)
                {
                    var dateTime1 = (DateTime)value;
                    result = dateTime1.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.CurrentCulture);
                }
                else if (DateTime.TryParse(value.OrEmpty(), CultureInfo.CurrentCulture, out var date2))
                {
                    result = date2.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.CurrentCulture);
                }

                break;
            case "TIME":
                if (value is TimeSpan)
                {
                    result = value.ToString();
                }
                else if (TimeSpan.TryParse(value.OrEmpty(), CultureInfo.CurrentCulture, out var time))
                {
                    result = time.ToString();
                }

                break;
            case "BOOLEAN":
                if (value is bool)
                {
                    result = value.ToString();
                }
                else
                {
                    result = value.ToValidBoolean().ToString();
                }

                break;
            case "MONEY":
                if (value is decimal)
                {
                    // For text that parses as a number, the original ToString text is returned,
                    // not a reformatted one.
                    result = value.ToString();
                }
                else if (decimal.TryParse(value.OrEmpty(), CultureInfo.CurrentCulture, out var valueDecimal))
                    result = value?.ToString();

                break;
            case "NUMERIC":
                if (value is double)
                {
                    result = value.ToString();
                }
                else if (double.TryParse(value.OrEmpty(), CultureInfo.CurrentCulture, out var valueDouble))
                    result = value?.ToString();

                break;
            case "INTEGER":
                if (value is int)
                {
                    result = value.ToString();
                }
                else if (int.TryParse(value.OrEmpty(), CultureInfo.CurrentCulture, out var valueInt))
                    result = value?.ToString();

                break;
            case "XML":
            case "CUSTOMCODE":
            case "FILE":
                // A value counts only if it parses as a whole XML document; otherwise the
                // exception is swallowed and null is returned.
                try
                {
                    XDocument.Parse(value.OrEmpty());
                    result = value?.ToString();
                }
                catch (Exception )
                {
                }

                break;
            default:
                switch (value)
                {
                    case DateTime time:
                        result = time.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.CurrentCulture);
                        break;
                    case byte[] bytes:
                        // Encoding.Unicode reads the bytes as UTF-16 little-endian, two bytes per
                        // character.
                        result = Encoding.Unicode.GetString(bytes);
                        break;
                    default:
                        result = value?.ToString();
                        break;
                }

                break;
        }

        return result;
    }
}
