/*
 * Multiple-check-box input control that adds no behavior of its own beyond the two constructors
 * InputControlBase requires.
 */
namespace Brabenia.Domain.Common.Controls
{
    public class MultipleCheckBoxControl : InputControlBase
    {
        public MultipleCheckBoxControl()
        {
        }

        public MultipleCheckBoxControl(Entities.MDisplayControl control, MethodControlsContext context) : base(
            control, context)
        {
        }
    }

    
}
