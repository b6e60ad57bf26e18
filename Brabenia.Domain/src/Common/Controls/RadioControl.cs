/*
 * Radio-button control whose validation only checks presence: a required control is valid once its
 * value string is non-empty, and an optional one always passes.
 */
namespace Brabenia.Domain.Common.Controls
{
    public class RadioControl : InputControlBase
    {
        public RadioControl()
        {
        }

        public RadioControl(Entities.MDisplayControl control, MethodControlsContext context) : base(control, context)
        {
        }

        public override bool IsValid()
        {
            if (Required)
            {
                IsValidControl = !string.IsNullOrEmpty(ValueString);

                return IsValidControl;
            }

            IsValidControl = true;

            return IsValidControl;
        }
    }
}
