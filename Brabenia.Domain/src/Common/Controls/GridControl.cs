using Brabenia.Domain.Entities;

namespace Brabenia.Domain.Common.Controls;

/// <summary>
/// Field built for the grid style: a MultipleControl, whose grid kind defaults to "Grid" and whose
/// rows are edited elsewhere.
/// </summary>
public class GridControl : MultipleControl
{
    public GridControl() { }

    public GridControl(MDisplayControl control, MethodControlsContext context) : base(control, context)
    {
    }
}
