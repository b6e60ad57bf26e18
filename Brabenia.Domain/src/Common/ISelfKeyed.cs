namespace Brabenia.Domain.Common
{
    /// <summary> Entidades devem implementar para facilitar o cache. </summary>
    public interface ISelfKeyed
    {
        /// <summary>
        /// Returns a key that identifies this entity in the cache.
        /// </summary>
        string GetSelfKey();
    }
}
