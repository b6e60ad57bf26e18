/*
 * Shows a value that cannot be edited, formatted once at construction by the configured data type,
 * or by TEXT when none is set. Later formatting and typed reads are handed to the base class's
 * data-type methods.
 */
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Entities;
using System.Security.Cryptography;

namespace Brabenia.Domain.Common.Controls;

public class ReadOnlyControl : NoInteractiveControl
{
    public ReadOnlyControl() { }
    #region Constructors
    public ReadOnlyControl(MDisplayControl control, MethodControlsContext context) : base(control, context)
    {
        var mDataType = DisplayControl?.ConfiguredDataType ?? "TEXT"; DataType = mDataType;
        // A null ValueString skips formatting.
        if (ValueString != null)
            GetDefaultValue(mDataType);
    }

    private void GetDefaultValue(string datatype)
    {
        // Matching is case-sensitive, so money or any unlisted type falls to the default and keeps
        // the text as it is. MONEY, NUMERIC and PERCENTAGE pass _coFormattedDecimalPlaces; the
        // date types do not.
        switch (datatype)
        {
            case "DATE":
            case "DATETIME":
                ValueString = ValueString.GetValueStringFormatted(datatype, true);
                break;
            case "MONEY":
                ValueString = ValueString.GetValueStringFormatted(datatype, true, _coFormattedDecimalPlaces);
                break;
            case "NUMERIC":
                ValueString = ValueString.GetValueStringFormatted(datatype, true, _coFormattedDecimalPlaces);
                break;
            case "PERCENTAGE":
                ValueString = ValueString.GetValueStringFormatted(datatype, true, _coFormattedDecimalPlaces);
                break;
            default:
                ValueString = ValueString.ToString();
                break;
        }
    }

    #endregion Constructors

    #region Formatting

    public override void SetFormattedValue()
    {
        SetFormattedValueByDataType();
    }

    #endregion Formatting

    public override object GetValueByType()
    {
        return GetValueByDataType();
    }
}
