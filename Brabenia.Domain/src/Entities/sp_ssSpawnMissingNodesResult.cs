/*
 * Empty result type for spawning missing nodes; it declares no properties.
 */
namespace Brabenia.Domain.Entities
{
    public class sp_ssSpawnMissingNodesResult
    {
        public sp_ssSpawnMissingNodesResult()
        {
        }
    }
}
