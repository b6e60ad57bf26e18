/*
 * Returns a new, empty display control on each Build call.
 */
using Brabenia.Domain.Entities;

namespace Brabenia.Application.Common.Factories;
public class ControlTextBuilder
{
    public MDisplayControl Build()
    {
        return new MDisplayControl();
    }
}
