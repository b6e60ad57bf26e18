/*
 * Lets an MMethod answer the auto-render check through its Display, returning false when there is
 * no Display.
 */
namespace Brabenia.Domain.Entities.Extensions
{
    public static class MMethodExtensions
    {
        public static bool TryCreateAutoRender(this MMethod method)
        {
            if (method.Display == null)
                return false;

            return method.Display.TryCreateAutoRender();
        }
    }
}
