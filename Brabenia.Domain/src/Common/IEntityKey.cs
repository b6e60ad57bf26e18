/*
 * An entity identified by a settable Key of type TId rather than by an Oid.
 */
namespace Brabenia.Domain.Common
{
    public interface IEntityKey<TId> : IEntity
    {
        new TId Key { get; set; }
    }
}
