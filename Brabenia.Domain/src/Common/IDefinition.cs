namespace Brabenia.Domain.Common
{
    /// <summary>
    /// Marker of a configuration definition (attribute definitions, classes and types).
    /// </summary>
    public interface IDefinition
    {
    }
}
