/*
 * A hidden input that always passes validation and hands value formatting and typed value
 * retrieval to the data-type extension helpers.
 */
using Brabenia.Domain.Common.Controls;
using Brabenia.Domain.Entities;
using Newtonsoft.Json;

namespace Brabenia.Domain.Common.Controls
{
    public class HiddenControl : InputControlBase
    {
        public HiddenControl() { }
        public HiddenControl(MDisplayControl control, MethodControlsContext context) : base(control, context)
        {
            IsValidControl = true;
        }
        /// <summary>
        /// No content check is made: any value, including an empty one, is valid even when Required
        /// is set.
        /// </summary>
        public override bool IsValid()
        {
            IsValidControl = true;
            return IsValidControl;
        }
        public override void SetFormattedValue()
        {
            this.SetFormattedValueByDataType();
        }

        public override object GetValueByType() {
            return this.GetValueByDataType();
        }
    }
}
