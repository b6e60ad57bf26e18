/*
 * Shared parameter-name constants. WIDTH is the only one defined.
 */
namespace Brabenia.Domain.Common
{
    public static class MParameterNames
    {
        public const string WIDTH = "width";
    }
}
