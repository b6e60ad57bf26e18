namespace Brabenia.Domain.Common
{
    /// <summary>
    /// Typed Oid identity over the non-generic IEntity.
    /// </summary>
    public interface IEntity<TId> : IEntity
    {
        TId Oid { get; set; }
    }
}
