/*
 * Join entity placing an action type inside an action class by their string keys, with a Sequence
 * number.
 */
namespace Brabenia.Domain.Entities
{
    public class MActionClassType
    {
        public string ActionTypeKey { get; set; }
        public string ActionClassKey { get; set; }
        public int Sequence { get; set; }

        public virtual MActionClass ActionClass { get; set; }
        public virtual MActionType ActionType { get; set; }
    }
}
