/*
 * Alternate view belonging to a type, holding a link, a display name and a sequence number.
 */
namespace Brabenia.Domain.Entities
{
    public class MAlternateView
    {
        public int Oid { get; set; }
        public int TypeOid { get; set; }
        public string HRef { get; set; }
        public int Sequence { get; set; }
        public string Name { get; set; }

        public virtual MType Type { get; set; }
    }
}
