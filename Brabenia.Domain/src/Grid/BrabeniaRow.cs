/*
 * A plain data row with an id, keys, per-action boolean flags and a string-keyed attribute map.
 * The map starts empty while EditGridActions starts null.
 */
using System.Collections.Generic;

namespace Brabenia.Domain.Grid
{
    public class BrabeniaRow
    {
        public int Oid { get; set; }
        public string? Key { get; set; }
        public string? UniqueKey { get; set; }
        public Dictionary<string, bool>? EditGridActions { get; set; }
        public Dictionary<string, object> Attributes { get; set; }

        public BrabeniaRow()
        {
            this.Attributes = new Dictionary<string, object>();
        }
    }
}
