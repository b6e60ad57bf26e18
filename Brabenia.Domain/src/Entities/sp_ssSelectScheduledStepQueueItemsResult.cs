/*
 * Result row joining a queue node, a step node and an item node, each by int id.
 */
namespace Brabenia.Domain.Entities
{
    public class sp_ssSelectScheduledStepQueueItemsResult
    {	
        public int iQueueNodeID {get; set;}
        public int iStepNodeID {get; set;}
        public int iItemNodeID {get; set;}

        public sp_ssSelectScheduledStepQueueItemsResult()
        {
        }
    }
}
