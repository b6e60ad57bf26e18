namespace Brabenia.Domain.Entities
{
    public interface IManageAttributeFluent
    {
        /// <summary> Set value of some attribute.</summary>
        /// <param name="attributeKey">The attribute key.</param>
        /// <param name="value">The value.</param>
        /// <returns>The Entity, for Fluent operation.</returns>
        IManageAttributeFluent SetAttribute(string attributeKey, object value);
    }
}
