/*
 * Holds one result row as five non-nullable ints and six nullable strings. The ints read zero
 * until assigned and have no null state, unlike the strings beside them.
 */
namespace Brabenia.Domain.Entities
{
    public class sp_GetChildNodeRS_SortFilterResult
    {
        public int rid { get; set; }

        public int rdid { get; set; }

        public int id { get; set; }

        public string? name { get; set; }

        public string? key { get; set; }

        public int tid { get; set; }

        public string? tkey { get; set; }

        public string? tname { get; set; }

        public int cid { get; set; }

        public string? ckey { get; set; }

        public string? cname { get; set; }
    }
}
