/*
 * A select control for several choices that reads a readonly flag from configuration and, when
 * mandatory, needs at least one selected value.
 */
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Configuration.Catalog;
using Brabenia.Domain.Entities;
using System.Linq;

namespace Brabenia.Domain.Common.Controls;

public class MultipleSelectControl : SelectControl
{
    #region Constructors
    public MultipleSelectControl() { }
    public MultipleSelectControl(MDisplayControl control, MethodControlsContext context) : base(control, context)
    {
        IsReadOnlyFromConfig = DisplayControl.GetControlConfigurationValue<bool>("readonly", false, "parameter");
    }
    #endregion Constructors

    #region Validation

    /// <summary>
    /// A required control is valid only when some entry in Values is selected and ValueString
    /// passes IsUseful; an optional one is always valid, with its message cleared.
    /// </summary>
    public override bool IsValid()
    {
        if (Required)
        {
            var isValidRequired = Values.Any(v => v.Selected) && ValueString.IsUseful();
            IsValidControl = isValidRequired;
            SetValidationMessage(_coRequired);
            return isValidRequired;
        }
        IsValidControl = true;
        ValidationErrorMessage = "";
        return IsValidControl;
    }
    #endregion

    public virtual bool IsReadOnlyFromConfig { get; set; }
}
