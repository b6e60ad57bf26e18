/*
 * Text input for XML content with a 10000-character default limit; it adds no validation of its
 * own beyond the base class.
 */
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Entities;

namespace Brabenia.Domain.Common.Controls;

public class XmlControl : InputControlBase
{
    public XmlControl()
    {
    }

    public XmlControl(MDisplayControl control, MethodControlsContext context) : base(control, context)
    {
        MaxLength = control.GetControlConfigurationValue(_coMaxlength, 10000);
    }
}
