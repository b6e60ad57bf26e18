namespace Brabenia.Domain.Common
{
    /// <summary>
    /// Marker of every persisted entity, whatever its identity.
    /// </summary>
    public interface IEntity
    {
    }

    /// <summary>
    /// Typed Oid identity over the non-generic IEntity.
    /// </summary>
    public interface IEntity<TId> : IEntity
    {
        TId Oid { get; set; }
    }
}
