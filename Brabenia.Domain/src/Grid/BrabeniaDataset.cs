/*
 * Holds a grid's column definitions and rows together, with both lists created empty. The
 * action-row style and count can be set only from within this assembly.
 */
using System.Collections.Generic;

namespace Brabenia.Domain.Grid
{
    public class BrabeniaDataset
    {
        public List<BrabeniaColumn> Columns { get; set; }
        public List<BrabeniaRow> Rows { get; set; }

        public BrabeniaDataset()
        {
            this.Columns = new List<BrabeniaColumn>();
            this.Rows = new List<BrabeniaRow>();
        }

        #region Properties only used to transport data.
        public string? ActionsRowStyle { get; internal set; }
        public int ActionsRowCount { get; internal set; }
        #endregion
    }
}
