/*
 * Declares a nested three-value enum: None, Include and Extend.
 */
namespace Brabenia.Domain.Common
{
    public partial class Definitions
    {
        public enum UseCaseDependencyType
        {
            /// <summary>
            /// None is zero, so it is the default for unassigned values.
            /// </summary>
            None,
            Include,
            Extend
        }
    }
}
