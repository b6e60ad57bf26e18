/*
 * Names of hub events. NOTIFY is the only one defined.
 */
namespace Brabenia.Domain.Common.Hubs
{
    public static class HubEvents
    {
        /// <summary> Notify event</summary>
        public const string NOTIFY = "NOTIFY";
    }
}
