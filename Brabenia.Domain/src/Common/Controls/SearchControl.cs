/*
 * An input control whose maximum length comes from a maxlength parameter, 255 when absent.
 */
using Brabenia.Domain.Entities;

namespace Brabenia.Domain.Common.Controls;

public class SearchControl : InputControlBase
{
    public SearchControl() { }
    public SearchControl(MDisplayControl control, MethodControlsContext context) : base(control, context)
    {
        // Runs after the base constructor, so this replaces the per-type default chosen by
        // SetMaxLength.
        base.MaxLength = control.GetControlConfigurationValue<int>("maxlength", 255, "parameter");
    }
}
