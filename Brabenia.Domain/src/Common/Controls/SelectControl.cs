/*
 * Models a drop-down or lookup input built from display-control configuration. It validates the
 * selected value and produces the string to store. The constructor reads the list type, which
 * decides whether the control is a find list and so how GetStoreData encodes the value. IsValid
 * picks a rule by attribute key first and by data type second, records the outcome in
 * IsValidControl and the validation message, and returns it. SetValidateControl lets callers set
 * that outcome directly without running IsValid.
 */
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Configuration.Catalog;
using Brabenia.Domain.Entities;
using Newtonsoft.Json;

namespace Brabenia.Domain.Common.Controls;

public class SelectControl : InputControlBase
{
    private List<SelectListItem> _values;

    public bool IsFindList { get; set; }

    public string ListKind { get; set; }

    public bool IsMultipleSelect { get; set; }

    public string SearchToken { get; set; }

    /// <summary>
    /// Created empty on first read, so callers never get null; left out of JSON serialization.
    /// </summary>
    [JsonIgnore] public List<SelectListItem> Values
    {
        get
        {
            if (_values is null)
            {
                _values = new List<SelectListItem>();
            }

            return _values;
        }
        set => _values = value;
    }

    public SelectControl()
    {
    }

    public SelectControl(MDisplayControl control, MethodControlsContext context) : base(control, context)
    {
        // Falls back to an empty string so the ToLower call below never meets null; the comparison
        // ignores case, so "Find" or "FIND" also make a find list.
        ListKind = control.GetControlConfigurationValue("listtype") ?? "";
        IsFindList = ListKind.ToLower().Equals("find");
    }

    public override bool IsValid()
    {
        if (Required)
        {
            // An unset or unusable value fails a required control before any key or type rule
            // runs.
            if (!ValueString.IsUseful())
            {
                IsValidControl = false;
                SetValidationMessage(_coRequired);
                return IsValidControl;
            }
            else
            {
                switch (AttributeKey)
                {
                    case "NODE_ID":
                        // A node id must parse as a positive integer: "0" or "-1" fail here, "42"
                        // passes below, and text such as "abc" reaches the final failure.
                        if (int.TryParse(ValueString.OrEmpty(), out int id) && id <= 0)
                        {
                            IsValidControl = false;
                            SetValidationMessage(_coRequired);
                            return IsValidControl;
                        }

                        if (int.TryParse(ValueString.OrEmpty(), out int ivalue))
                        {
                            IsValidControl = true;
                            SetValidationMessage("");
                            return IsValidControl;
                        }

                        IsValidControl = false;
                        SetValidationMessage(_coRequired);
                        return IsValidControl;

                    default:

                        switch (DataType)
                        {
                            case "INTEGER":
                            case "MONEY":
                            case "PERCENTAGE":
                            case "NUMERIC":

                                if (double.TryParse(ValueString.OrEmpty(), out double dvalue))
                                {
                                    // For numeric types, zero or a negative number counts as no
                                    // selection, so "0" fails while "3.5" passes.
                                    if (dvalue <= 0)
                                    {
                                        IsValidControl = false;
                                        SetValidationMessage(_coRequired);
                                        return IsValidControl;
                                    }
                                }

                                IsValidControl = true;
                                SetValidationMessage("");
                                return IsValidControl;

                            default:

                                if (string.IsNullOrEmpty(ValueString))
                                {
                                    IsValidControl = false;
                                    SetValidationMessage(_coRequired);
                                    return IsValidControl;
                                }
                                else 
                                { 
                                    // Other types treat "-1" as the placeholder for nothing
                                    // chosen.
                                    IsValidControl = !ValueString.Equals("-1");
                                    SetValidationMessage(_coRequired);
                                    return IsValidControl;
                                }
                        }
                }
            }
        }
        else
        {
            // An optional control is always valid, and its message is left as it was.
            IsValidControl = true;
            return IsValidControl;
        }
    }

    public void SetValidateControl(bool isValid = true,string message= "")
    {
        IsValidControl = isValid;
        ValidationErrorMessage = message;    
    }

    public override string GetStoreData()
    {
        string strReturn = string.Empty;
        if (IsFindList)
        {
            // Find lists store the search token, value and shown text together: token "ab", value
            // "5" and text "Five" give "searchtoken==ab&&itemvalue==5&&itemtext==Five".
            strReturn =$"searchtoken=={SearchToken}&&itemvalue=={ValueString}&&itemtext=={ReadOnlyValue}";
        }
        else
        {
            strReturn =ValueString;
        }
        return strReturn;
    }
}
