/*
 * Holds the settings and validation shared by text-like input controls, read from an
 * MDisplayControl's configuration when the control is built. The constructor reads the mandatory
 * flag, hint, pattern, style and numeric bounds. It then copies the display value into ValueString
 * and fills MaxLength according to the concrete type. All of this runs before any derived
 * constructor body, which can still override these values. Derived IsValid methods set
 * IsValidControl and then report through SetValidationMessage, which turns a key into message
 * text.
 */
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Entities;
using System;

namespace Brabenia.Domain.Common.Controls;

public class InputControlBase : BaseControl
{

    #region Fields
    private const string CoParameterMaxLength = "maxLength";
    private const string CoParameterMinLength = "minLength";
    private const string _coParameterPlaceHolder = "placeHolder";

    private const string _coParameterListKind = "listKind";
    private const string _coFeatureDefaultListKind = "DEFAULT_LIST_KIND";
    private const string _coListKindDropDownList = "dropdownlist";
    private const string _coListKindComboBox = "combobox";
    protected const string _coDecimalDigitsKey = "decimal_digits";
    protected const string _coRequired = "required";
    protected const string _coPattern = "pattern";
    protected const string _coInvalid = "invalid";
    protected const string _coInvalidInteger = "invalid_int";
    protected const string _coInvalidNumeric = "invalid_number";
    protected const string _coInvalidMoney = "invalid_currency";
    protected const string _coMaxlength = "maxlength";
    protected const string _coMinlength = "minlength";
    protected const string _coMaxvalue = "maxvalue";
    protected const string _coMinvalue = "minvalue";
    protected const string _DECIMAL_DIGITS_KEY = "decimal_digits";
    #endregion Fields

    #region Properties     
     

    public virtual bool ReadOnly { get; set; }

    public string ReadOnlyValue { get; set; }

    public int MinChar { get; set; }
    public int MinLength { get; set; }
    public int MaxLength { get; set; }
    public decimal MinValue { get; set; }
    public decimal MaxValue { get; set; }
    public string PlaceHolder { get; set; }
    public virtual bool HasInputControl => true;
    public bool Encrypted { get; set; }
    public virtual string jQueryPlugin => "mLinkList";
    #endregion Properties

    #region Constructors
    public InputControlBase(MDisplayControl control, MethodControlsContext context) : base(control, context)
    {
        // The check runs after the base constructor, so it tests the DisplayControl the base
        // stored; a null one stops construction with ArgumentNullException.
        if (DisplayControl == null)
        {
            throw new ArgumentNullException("control");
        }
        // Only a Mandatory value of exactly 1 makes the control required; 0 or any other value
        // leaves it optional.
        Required = DisplayControl?.Mandatory == 1;
        Validator = "input";
        HintType = DisplayControl.GetControlXPathConfigurationValue("//parameter[@name=\"hint\"]/attribute[@name=\"type\"]", "text");
        HintTitle = DisplayControl.GetControlXPathConfigurationValue("//parameter[@name=\"hint\"]/attribute[@name=\"title\"]", "Learn More");
        HintDescription = DisplayControl.GetControlConfigurationValue("hint", (string)null, "parameter");
        Encrypted = DisplayControl.GetControlConfigurationValue<bool>("encrypted", false, "parameter");
        Pattern = DisplayControl.GetControlConfigurationValue<string>("pattern", null, "parameter");
        Style = DisplayControl.GetControlConfigurationValue("style", (string)null, "parameter");
        MinLength = control.GetControlConfigurationValue<int>("minLength", 0, "parameter");
        // The bounds default to the extremes of decimal, so without minValue or maxValue
        // configured the range checks in derived IsValid methods let any number through.
        MinValue = control.GetControlConfigurationValue<decimal>("minValue", decimal.MinValue, "parameter");
        MaxValue = control.GetControlConfigurationValue<decimal>("maxValue", decimal.MaxValue, "parameter");
        MinChar = control.GetControlConfigurationValue<int>("minchar", 3, "parameter");
        if (!string.IsNullOrWhiteSpace(Style))
        {
            // Turns assignments into colon pairs, so color=red becomes color:red.
            Style = Style.Replace("=", ":");
        }
        // Order matters here. ValueString must be filled before derived constructors parse it, and
        // SetMaxLength runs last so only a length still unset gets a type default.
        GetDefaultValueString();
        SetMaxLength();
    }

    /// <summary>
    /// Fills MaxLength with a per-type default unless it is already positive. Because this runs
    /// inside the base constructor, the switch sees the concrete derived type. A derived
    /// constructor that assigns MaxLength afterwards, as SearchControl does, replaces this default.
    /// </summary>
    private void SetMaxLength()
    {
        if (MaxLength > 0) return;
        switch (this)
        {
            case EmailControl:
            case TextControl:
                // 255 Correo electrónico, 255 Text,
                MaxLength = 255;
                break;
            case UrlControl:
                MaxLength = 2000;
                break;
            case HtmlControl:
                MaxLength = 200000;
                break;
            case TextAreaControl:
            case XmlControl:
                MaxLength = 10000;
                break;
            default:
                MaxLength = 10000;
                break;
        }
    }

    /// <summary>
    /// DefaultValue keeps the raw display value, while ValueString, the text that validation and
    /// parsing work on, is its OrEmpty form.
    /// </summary>
    private void GetDefaultValueString()
    {
        DefaultValue = DisplayControl?.Value;
        ValueString = DefaultValue.OrEmpty();
    }

    public InputControlBase() { }
    #endregion Constructors

    #region Validations
    /// <summary>
    /// Checks the lower length bound against MinLength, not MinChar. It resets the control to valid
    /// and fails only non-empty text that is too short. With MinLength 3, ab fails, while abc and
    /// an empty value pass; emptiness is left to the required check. A MinLength of 0 or below
    /// turns the check off.
    /// </summary>
    public virtual void ValidateMinChar()
    {
        IsValidControl = true;
        ValidationErrorMessage = "";
        if (MinLength <= 0) return;
        var length = ValueString.Length;
        if (length >= MinLength || length <= 0) return;
        IsValidControl = false;
        SetValidationMessage(_coMinlength);
    }
    #endregion Validations



    /// <summary>
    /// bool.ToString gives True or False, so this yields lowercase true or false.
    /// </summary>
    internal string RequiredString => Required.ToString().ToLower();



    /// <summary>
    /// Set IsValidControl before calling: when invalid, this picks a message by the lowercased key,
    /// and when valid it clears the message. Each message begins with a space and names no field.
    /// Keys with no case, including required, minvalue and maxvalue, get the default is-required
    /// text. Example: key maxlength with MaxLength 255 gives the maximum-of-255-characters text.
    /// </summary>
    protected void SetValidationMessage(string typeValidation)
    {
        if (!IsValidControl)
        {
            var key = typeValidation.ToLower();
            switch (key)
            {
                case _coMinlength: ValidationErrorMessage = $" may only include a minimum of {MinLength} characters."; break;
                case _coMaxlength: ValidationErrorMessage = $" may only include a maximum of {MaxLength} characters."; break;
                case _coPattern:
                case _coInvalid: ValidationErrorMessage = " is invalid."; break;
                case _coInvalidInteger: ValidationErrorMessage = " is not a valid integer."; break;
                case _coInvalidNumeric: ValidationErrorMessage = " is not a valid numeric."; break;
                case _coInvalidMoney: ValidationErrorMessage = " is not a valid money value."; break;
                default: ValidationErrorMessage = " is required."; break;
            }
        }
        else
        {
            ValidationErrorMessage = "";
        }
    }

    public string Pattern { get; set; }
    public string HintType { get; set; }
    public string HintDescription { get; set; }
    public string HintTitle { get; set; }
    public bool HasHintText { get; set; }

    public override void CleanValueString()
    {
        ValueString = string.Empty;
        ReadOnlyValue = string.Empty;
    }
}
