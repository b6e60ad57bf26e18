/*
 * A slider input control that only forwards its constructors to InputControlBase and inherits
 * whatever validation the base class provides.
 */
using Brabenia.Domain.Entities;

namespace Brabenia.Domain.Common.Controls;
public class SliderControl : InputControlBase
{
    public SliderControl() { }
    public SliderControl(MDisplayControl control, MethodControlsContext context) : base(control, context)
    {
    }
}
