/*
 * Reads an MDisplay's "autorender" value through GetParameterValue, passing false and "parameter",
 * and returns false when that value is false.
 */
namespace Brabenia.Domain.Entities.Extensions
{
    public static class MDisplayExtensions
    {
        public static bool TryCreateAutoRender(this MDisplay display)
        {
            var hasAutoRender = display.GetParameterValue("autorender", false, "parameter");
            if (!hasAutoRender)
                return false;

            return false;
        }
    }
}
