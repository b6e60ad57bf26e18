/*
 * Sets up a grid field that reports no input control of its own. The constructor marks the type as
 * "Multiple", reads the grid kind and the silent-reload flag from the stored settings, and then
 * calls BuildGridKindMethod. That call picks a method key only for method grids, so it depends on
 * GridKind being set first.
 */
using Brabenia.Domain.Entities;
using Brabenia.Domain.Grid;
using System;
namespace Brabenia.Domain.Common.Controls;

/// <summary>
/// Grid-style field whose rows are edited elsewhere; it renders no input of its own.
/// </summary>
public class MultipleControl : InputControlBase
{
    private const string _coParameterActionGroupRowStyle = "actionGroupRowStyle";
    private const string _coParameterActionGroupRowStyleDefault = "width:190px;";
    private const string _coParameterDecimalDigitskey = "DecimalDigits";
    private const string _coAttributeColumnStyle = "style";
    private const string _coAttributeControlKeyAlias = "controlKeyAlias";
    private const string _coAttributeColumnUnique = "unique";
    private const string _coAttributeMinValue = "min";
    private const string _coAttributeMaxValue = "max";
    private const string _coAttributePlaceHolder = "placeHolder";
    private const string _coAttributeMaxLength = "maxLength";
    private const string _coAttributeCatalogItemValueKey = "itemValueKey";
    private const string _coAttributeCatalogItemNameKey = "itemNameKey";
    private const string _coCatItemDefaultValueKey = "Oid";
    private const string _coCatItemDefaultNameKey = "Name";
    private const string _coCatItemDefaultKeyKey = "Key";
    private const string _coListKindDropDownList = "dropdownlist";
    private const string _coListKindComboBox = "combobox";
    public override bool HasInputControl => false;
    public string GridKind { get; set; }
    public string MethodKey { get; set; }

    public bool SilentReload { get; set; } = false;

    public BrabeniaGridVm BrabeniaGrid { get; set; }
    #region Constructors
    public MultipleControl() { }


    public MultipleControl(MDisplayControl control, MethodControlsContext context) : base(control, context)
    {
        Type = "Multiple";
        // A missing gridkind parameter gives "Grid", so GridKind is never null when
        // BuildGridKindMethod calls ToLower on it.
        GridKind = DisplayControl.GetControlConfigurationValue("gridkind", (string)null, "parameter") ?? "Grid";
        // A missing setting reads as "False"; any text other than true/false makes
        // Convert.ToBoolean throw.
        SilentReload = Convert.ToBoolean(DisplayControl.GetControlConfigurationValue("silentreload", (string)null, "parameter") ?? "False");
        // Must stay after the GridKind assignment. The kind is compared in lower case, so "Method"
        // and "METHOD" both read the method parameter.
        BuildGridKindMethod();
    }
    private bool _decimalDigitsHasValue = false;
    private int _decimalDigitsFromConfig = -1;


    private void BuildGridKindMethod()
    {
        // A method grid without a method parameter gets the placeholder key "BAD_METHOD_KEY"
        // rather than null.
        if (GridKind.ToLower() == "method")
        {
            MethodKey = DisplayControl.GetControlConfigurationValue("method", (string)null, "parameter") ?? "BAD_METHOD_KEY";
        }
    }

    /// <summary>
    /// Stores the text as given and leaves IsValidControl unchanged, unlike SetValidationMessage,
    /// which picks text by key and clears the message when the control is valid.
    /// </summary>
    public void SetValidationMessageGrid(string message)
    {
        ValidationErrorMessage = message;
    }
    #endregion Constructors
}
